/*
 * Plays the chat sound when an EmojiChat component is added to a game entity. The count and
 * contents of the collected entities are not used.
 */
using Entitas;
using UnityEngine;
using System.Collections.Generic;

public class PlaySfxWithChat : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public PlaySfxWithChat(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.EmojiChat);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasEmojiChat;
    }

    /// <summary>
    /// Several chats collected in the same frame still give one sound, because the list is ignored.
    /// </summary>
    protected override void Execute(List<GameEntity> entities)
    {
        Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.chat);
    }
}
