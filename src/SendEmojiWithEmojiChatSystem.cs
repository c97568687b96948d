/*
 * Reacts to EmojiChat being added to a game entity. It forwards pack and emoji indices through the
 * meta context's multiplayer service, one send per collected entity.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sends the local player's emoji to the opponent, once a match has been found.
/// </summary>
public class SendEmojiWithEmojiChatSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendEmojiWithEmojiChatSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.EmojiChat);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Requiring isSend keeps received emojis from being sent back; before a match, nothing
        // passes.
        return contexts.game.isMatchFoundMessageReceived && entity.hasEmojiChat && entity.isSend;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The last argument is 0 for a face emoji and 1 for any other.
            contexts.meta.multiPlayerService.instance.SendEmojiToOnlineService(entity.emojiChat.packIndex, entity.emojiChat.emojiIndex, entity.isFaceEmoji ? 0 : 1);
        }
    }
}
