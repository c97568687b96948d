/*
 * Seeds the core Abandon value at startup from PlayerPrefs, or with 0 when no key is stored, so
 * later systems can read and decrement it.
 */
using Assets.Logic.Services;
using Assets.Main.Code.Services;
using Entitas;
using UnityEngine;

public class SetStartingAbandonOnitializeSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public SetStartingAbandonOnitializeSystem(Contexts contexts) 
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if(contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.AbandonKey))
        {
            Debug.Log(contexts.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.AbandonKey) + "this is Abandon on prefs");
            // ReplaceAbandon also feeds the Abandon collector, so the loaded value is written back
            // on the next execute.
            contexts.core.ReplaceAbandon(contexts.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.AbandonKey));
        }
        else
        {
            contexts.core.ReplaceAbandon(0);
        }
    }
}
