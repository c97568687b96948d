/*
 * On startup, loads the current avatar id from saved prefs, or uses 0 when nothing is stored.
 */
using Entitas;

public class SetCurrentAvatarsOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetCurrentAvatarsOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.currentAvatarKey))
        {
            // int.Parse throws a FormatException if the stored string is not an integer.
            contexts.core.ReplaceCurrentAvatar(int.Parse(contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.currentAvatarKey)));
        }
        else
        {
            contexts.core.ReplaceCurrentAvatar(0);
        }
    }
}
