/*
 * When LoserWithTime is set, marks the room as left if the loser's ID matches the core self
 * player's ID.
 */
using System.Collections.Generic;
using Entitas;

public class LeaveRoomWithLoserWithTimeSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public LeaveRoomWithLoserWithTimeSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.LoserWithTime);
    }

    protected override bool Filter(GameEntity entity) {
        // Every collected entity is handled, and the ID check happens in Execute.
        return true;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity  in entities) {
            if (entity.loserWithTime.playerID == contexts.core.self.playerID) {
                contexts.game.isLeftRoom = true;
            }
        }
    }
}
