using System.Collections.Generic;
using Entitas;

/// <summary>
/// Each replace retriggers this system, so the bot's chat delay grows by delta time every frame
/// until the bot's emoji arrives and the delay is destroyed.
/// </summary>
public class AddDeltaTimeToBotChatDelaySystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public AddDeltaTimeToBotChatDelaySystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BotChatDelay);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasBotChatDelay;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var delay = contexts.game.botChatDelay;
        contexts.game.ReplaceBotChatDelay(delay.value + contexts.core.deltaTime.value, delay.packIndex, delay.emojiIndex);
    }
}
