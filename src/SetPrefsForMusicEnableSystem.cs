/*
 * Saves the core context's music-enabled flag through the save/load service as 1 or 0 whenever the
 * flag is added or removed. SetMusicEnableInitializeSystem reads this same key at startup.
 */
using Entitas;
using UnityEngine;
using System.Collections.Generic;


public class SetPrefsForMusicEnableSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetPrefsForMusicEnableSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.MusicEnable.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Every entity passes, so removing the flag is saved as 0 rather than being filtered out.
        return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        if (contexts.core.isMusicEnable)
        {
            contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetMusicKey(), 1);
        }
        else
        {
            contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetMusicKey(), 0);
        }
       }
}
