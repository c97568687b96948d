/*
 * Shows a rewarded video whenever the PlayVideoAd flag is set; that video's reward lowers abandon
 * unless a card-back request is pending.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class PlayVideoAdWithVideoAdComponent : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;
    public PlayVideoAdWithVideoAdComponent(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayVideoAd);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isPlayVideoAd;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Makes one call per execution, however many flagged entities were collected.
        contexts.meta.adHandlerService.instance.ShowVideoAd();
    }
}
