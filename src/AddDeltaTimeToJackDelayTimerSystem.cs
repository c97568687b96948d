using System.Collections.Generic;
using Entitas;

/// <summary>
/// Each replace retriggers this system, so a jack's delay grows by delta time every frame.
/// </summary>
public class AddDeltaTimeToJackDelayTimerSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public AddDeltaTimeToJackDelayTimerSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.JackDelayTimer);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasJackDelayTimer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            entity.ReplaceJackDelayTimer(entity.jackDelayTimer.timer + contexts.core.deltaTime.value);
        }
    }
}
