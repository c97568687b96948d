/*
 * Applies a soor count received from the opponent to the matching player's count, ignoring
 * messages that carry the local player's own id.
 */
using System.Collections.Generic;
using Entitas;

public class SyncSoorsWithOnlineRandomSoorSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SyncSoorsWithOnlineRandomSoorSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OnlineRandomSoor);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasOnlineRandomSoor;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var soors = contexts.game.onlineRandomSoor.soorAmount;
        var id = contexts.game.onlineRandomSoor.playerID;
        if (contexts.core.self.playerID != id)
        {
            // Id 1 updates player 1, and any other id goes to player 2. For example, local player
            // 1 receiving (3, 2) sets Player2Soors to 3.
            if (id == 1)
            {
                contexts.game.ReplacePlayer1Soors(soors);
            }
            else
            {
                contexts.game.ReplacePlayer2Soors(soors);
            }
        }
    }
}
