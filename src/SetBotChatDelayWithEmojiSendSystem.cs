using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// In a bot game a sent emoji starts the bot's chat delay, holding the face emoji the bot will
/// answer with.
/// </summary>
public class SetBotChatDelayWithEmojiSendSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SetBotChatDelayWithEmojiSendSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.EmojiChat);
    }

    protected override bool Filter(GameEntity entity)
    {
        return contexts.game.isVsBotGame && entity.hasEmojiChat && entity.isSend;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var packList = contexts.meta.chatService.instance.faceEmojiPackList;
        int packIndex = Random.Range(0, packList.Count);
        contexts.game.ReplaceBotChatDelay(0f, packIndex, Random.Range(0, packList[packIndex].emojiList.Count));
    }
}
