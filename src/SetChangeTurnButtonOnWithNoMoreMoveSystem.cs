/*
 * When NoMoreMove is set, either enables the turn buttons or starts a change-turn timer at zero,
 * depending on manual change-turn mode and the game type.
 */
using System.Collections.Generic;
using Entitas;

public class SetChangeTurnButtonOnWithNoMoreMoveSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public SetChangeTurnButtonOnWithNoMoreMoveSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.NoMoreMove);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isNoMoreMove;
    }

    protected override void Execute(List<GameEntity> entities) {
        if (contexts.core.isManualChangeTurn) {
            if (!contexts.game.isVsBotGame) {
                contexts.meta.unityViewService.instance.SetTurnButtonsIntractable(true);
            } else {
                // In manual mode, bot games enable the buttons only on turns other than 1; other
                // games always do.
                if (contexts.game.turn.turnID != 1) {
                    contexts.meta.unityViewService.instance.SetTurnButtonsIntractable(true);
                }
            }
        } else {
            if (contexts.game.isVsBotGame) {
                if (contexts.game.turn.turnID == 2) {
                    // Without manual mode, bot games start the timer only on turn 2, while other
                    // games always start it.
                    contexts.game.ReplaceChangeTurnTimer(0f);
                }
            } else {
                contexts.game.ReplaceChangeTurnTimer(0);
            }
        }
    }
}
