/*
 * On startup, loads the comma-separated owned-avatar ids from prefs, falling back to four starter
 * ids. Replacing the list triggers SetPlayfabStatisticsWithOwnedAvatarSystem.
 */
using Entitas;

public class SetOwnedAvatarsOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetOwnedAvatarsOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.ownedAvatarKey))
        {
            contexts.core.ReplaceOwnedAvatars(contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.ownedAvatarKey));
        }

        else
        {
            contexts.core.ReplaceOwnedAvatars("0,1,2,3");
        }
    }
}
