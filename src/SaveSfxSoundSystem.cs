/*
 * Writes the core context's SFX-enabled flag to PlayerPrefs as the string "True" or "False"
 * whenever that flag is added or removed.
 */
using Entitas;
using UnityEngine;
using System.Collections.Generic;


public class SaveSfxSoundSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SaveSfxSoundSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.SfxSoundEnable.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Every collected entity passes, including one whose flag was just removed, so turning SFX
        // off is saved as well.
        return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        PlayerPrefs.SetString(PrefsKeys.GetSfxSoundKey(), contexts.core.isSfxSoundEnable.ToString());
    }
}
