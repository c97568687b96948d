/*
 * Records a fixed purchase of 11 IRR named "Video - CardBack" whenever a PlayVideoAdForCardBack
 * component is added to a core entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsVideoAdCardBackSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsVideoAdCardBackSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayVideoAdForCardBack);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities that lost the component are dropped; the rest log one purchase, without the
        // card back index.
        return entity.hasPlayVideoAdForCardBack;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogPurchase((decimal) 11,"IRR",null,"Video - CardBack");
    }
}
