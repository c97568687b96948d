using System.Collections.Generic;
using Entitas;

/// <summary>
/// Each replace retriggers this system, so the bot's delay grows by delta time every frame until
/// the bot brain plays and destroys it.
/// </summary>
public class AddDeltaTimeToBotDelayTimerSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public AddDeltaTimeToBotDelayTimerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BotDelayTimer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasBotDelayTimer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.game.ReplaceBotDelayTimer(contexts.game.botDelayTimer.delayTime + contexts.core.deltaTime.value);
    }
}
