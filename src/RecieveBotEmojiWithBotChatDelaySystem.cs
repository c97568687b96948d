using System.Collections.Generic;
using Entitas;

/// <summary>
/// When the bot's chat delay has run past the bot's play delay, the bot's face emoji arrives as a
/// received one.
/// </summary>
public class RecieveBotEmojiWithBotChatDelaySystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public RecieveBotEmojiWithBotChatDelaySystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BotChatDelay);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasBotChatDelay && entity.botChatDelay.value > contexts.meta.gameConfigService.Service.botPlayDelay;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        int packIndex = contexts.game.botChatDelay.packIndex;
        int emojiIndex = contexts.game.botChatDelay.emojiIndex;
        contexts.game.RemoveBotChatDelay();
        var emojiChatGameEntity = contexts.game.CreateEntity();
        emojiChatGameEntity.AddEmojiChat(packIndex, emojiIndex);
        emojiChatGameEntity.isRecieved = true;
        emojiChatGameEntity.isFaceEmoji = true;
    }
}
