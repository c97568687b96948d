/*
 * Records a fixed purchase of 11 IRR named "Video - Abandon" when the PlayVideoAd flag is set on a
 * core entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsVideoAdSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsVideoAdSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayVideoAd);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities that lost the flag are dropped, and all remaining ones give one purchase.
        return entity.isPlayVideoAd;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogPurchase((decimal) 11,"IRR",null,"Video - Abandon");
    }
}
