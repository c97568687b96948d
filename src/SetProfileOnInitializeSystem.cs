/*
 * Runs once at start: reads each saved profile value from the save-load service in the meta
 * context and writes it into a unique component of the core context.
 */
using Entitas;

/// <summary>
/// Loads the saved Instagram, Telegram, state and public flag; a field never saved stays unset.
/// </summary>
public class SetProfileOnInitializeSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public SetProfileOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        var saveLoad = contexts.meta.saveLoadService.instance;
        if (saveLoad.PlayerPrefsHasKey(PrefsKeys.GiveInstagramKey()))
        {
            // Replace adds the component when it is absent and overwrites it otherwise, so the
            // core context ends with one value.
            contexts.core.ReplaceMyInstagram(saveLoad.PlayerPrefsGetString(PrefsKeys.GiveInstagramKey()));
        }
        if (saveLoad.PlayerPrefsHasKey(PrefsKeys.GiveTelegramKey()))
        {
            contexts.core.ReplaceMyTelegram(saveLoad.PlayerPrefsGetString(PrefsKeys.GiveTelegramKey()));
        }
        if (saveLoad.PlayerPrefsHasKey(PrefsKeys.GiveStateKey()))
        {
            // The saved int is cast straight to StatesEnum, so it is the enum's position; for
            // example, a stored 3 gives State3.
            contexts.core.ReplaceMyState((StatesEnum) saveLoad.PlayerPrefsGetInt(PrefsKeys.GiveStateKey()));
        }
        // True only when the key exists and holds exactly 1; a missing key, 0 or 2 all give a
        // private profile.
        contexts.core.isMyProfilePublic = saveLoad.PlayerPrefsHasKey(PrefsKeys.GivePublicProfileAllowedKey()) &&
                                          saveLoad.PlayerPrefsGetInt(PrefsKeys.GivePublicProfileAllowedKey()) == 1;
    }
}
