/*
 * Clears the game-wide NoMoreMove flag at each turn change. The next time it is set, it counts as
 * newly added, so SetChangeTurnButtonOnWithNoMoreMoveSystem reacts again.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveNoMoreMoveWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public RemoveNoMoreMoveWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        contexts.game.isNoMoreMove = false;
    }
}
