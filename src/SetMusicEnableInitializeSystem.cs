/*
 * Restores the music-enabled flag from saved preferences at startup. With no saved value it
 * defaults to enabled, and any stored value other than 1 means disabled.
 */
using Entitas;
using UnityEngine;


// InitializeSystems are used for one-time initialisations, e.g.
// - setting defaults
// - creating permanent entities
public class SetMusicEnableInitializeSystem : IInitializeSystem
{

    private readonly Contexts contexts;

    public SetMusicEnableInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetMusicKey()))
        {
            // Each branch sets the opposite value first, so the final assignment is always a real
            // add or remove. Reactive systems watching the flag therefore always see a change.
            if (contexts.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.GetMusicKey()) == 1)
            {
                contexts.core.isMusicEnable = false;
                contexts.core.isMusicEnable = true;
            }
            else
            {
                contexts.core.isMusicEnable = true;
                contexts.core.isMusicEnable = false;
            }
        }
        else
        {
            contexts.core.isMusicEnable = false;
            contexts.core.isMusicEnable = true;
        }
    }
}
