/*
 * Resets the core Timer at each turn change: games that aren't offline get the configured
 * turnTime.
 */
using System.Collections.Generic;
using Entitas;

public class SetTimerWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public SetTimerWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        if (!contexts.game.isOfflineGame) {
            contexts.core.ReplaceTimer(contexts.meta.gameConfigService.Service.turnTime);
        }
        else {
            // Offline games get a very large value instead;
            // CreateLoserWithTimerAndNoMoreMoveSystem also ignores offline games, so that system
            // never declares a time loss there.
            contexts.core.ReplaceTimer(999999f);
        }
    }
}
