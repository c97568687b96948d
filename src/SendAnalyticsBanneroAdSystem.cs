/*
 * Records a fixed purchase of 3 IRR named Banner whenever a PlayBannerAd component is added, once
 * per execution.
 */
using System.Collections.Generic;
using Entitas;


public class SendAnalyticsBanneroAdSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsBanneroAdSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayBannerAd);
    }

    /// <summary>
    /// Skips entities whose component was removed before execution; if none are left, Execute is
    /// not called.
    /// </summary>
    protected override bool Filter(CoreEntity entity) => entity.hasPlayBannerAd;

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogPurchase((decimal) 3,"IRR",null,"Banner");
    }
}
