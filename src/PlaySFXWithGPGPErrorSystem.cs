/*
 * Watches the core context for the DownloadGPGS flag being added and plays the chat sound once per
 * batch of matching entities.
 */
using Entitas;
using UnityEngine;
using System.Collections.Generic;

public class PlaySFXWithGPGPErrorSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public PlaySFXWithGPGPErrorSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.DownloadGPGS);
    }

    /// <summary>
    /// The flag is checked again, so an entity that lost it before execution is skipped.
    /// </summary>
    protected override bool Filter(CoreEntity entity)
    {
        return entity.isDownloadGPGS;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.chat);
    }
}
