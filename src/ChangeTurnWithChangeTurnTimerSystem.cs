using System.Collections.Generic;
using Entitas;

/// <summary>
/// The automatic change-turn timer grows by delta time; after one second it presses the change-turn
/// button for the player, unless the turn has changed since (a new turn clears NoMoreMove).
/// </summary>
public class ChangeTurnWithChangeTurnTimerSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public ChangeTurnWithChangeTurnTimerSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ChangeTurnTimer);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasChangeTurnTimer;
    }

    protected override void Execute(List<GameEntity> entities) {
        var time = contexts.game.changeTurnTimer.value + contexts.core.deltaTime.value;
        if (time < 1f) {
            contexts.game.ReplaceChangeTurnTimer(time);
        } else {
            contexts.game.RemoveChangeTurnTimer();
            if (contexts.game.isNoMoreMove) {
                contexts.meta.inputService.instance.OnChangeTurnButtonClickedActionInvoke();
            }
        }
    }
}
