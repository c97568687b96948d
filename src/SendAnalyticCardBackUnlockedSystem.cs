/*
 * Logs a CardBackUnlock event whenever a CardBackRewardedFromVideo component is added to a core
 * entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticCardBackUnlockedSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticCardBackUnlockedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackRewardedFromVideo);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasCardBackRewardedFromVideo;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Dictionary<string, object> customAttributes = new Dictionary<string, object>();
        // The index is read from the context's unique component rather than from the collected
        // entities, so one event is logged per batch, with the index sent as a string under ID.
        customAttributes.Add("ID", contexts.core.cardBackRewardedFromVideo.index.ToString());
        Fabric.Answers.Answers.LogCustom("CardBackUnlock",customAttributes);
    }
}
