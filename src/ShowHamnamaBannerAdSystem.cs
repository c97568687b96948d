/*
 * Passes the delay from the unique PlayBannerAd component to the ad service, which waits that long
 * and then shows the preferred banner.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class ShowHamnamaBannerAdSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;
    public ShowHamnamaBannerAdSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayBannerAd);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasPlayBannerAd;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Reads the unique component instead of each entity, so several collected entities still
        // give a single show with one delay, for example 2 seconds.
        contexts.meta.adHandlerService.instance.ShowBannerAd(contexts.core.playBannerAd.delay);
    }
}
