/*
 * Counts emoji chat messages by logging an EmojiSend event whenever an EmojiChat component is
 * added to a game entity.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class SendAnalyticsEmojiSentSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsEmojiSentSystem(Contexts contexts) : base(contexts.game)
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

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity entity in entities.ToList())
        {
            // Logs once per collected entity, so three entities give three events; the emoji
            // itself is not sent.
            Fabric.Answers.Answers.LogCustom("EmojiSend");
        }
    }
}
