/*
 * Loads the owned card backs, kept as one string in prefs, into the core context at startup.
 */
using Entitas;

public class SetOwnedCardBackOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetOwnedCardBackOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GiveOwnedCardBackKey()))
        {
            // The string is passed on as stored, without being parsed here.
            contexts.core.ReplaceOwnedCardBack(contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GiveOwnedCardBackKey()));
        }
        else
        {
            // On first launch the first card back is owned.
            contexts.core.ReplaceOwnedCardBack("0");
        }
    }
}
