/*
 * Copies the "BannerPriority" entry from PlayFab title data into the unique core BannerAdPriority,
 * which AdHandlerService reads when choosing a banner provider.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class CreateBannerAdPriorityWithPlayfabSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;
    public CreateBannerAdPriorityWithPlayfabSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayfabTitleData);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasPlayfabTitleData;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        string priority;
        foreach (var e in entities)
        {
            // A missing key leaves priority null, and that null is still stored.
            e.playfabTitleData.value.TryGetValue("BannerPriority", out priority);
            // The priority is unique, so when several entities are collected the last one wins.
            contexts.core.ReplaceBannerAdPriority(priority);
        }

    }
}
