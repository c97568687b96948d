/*
 * Loads the selected card back index from prefs at startup into the core context.
 */
using Entitas;

public class SetCurrentCardBackOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetCurrentCardBackOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GiveCurrentCardBackKey()))
        {
            // The index is stored as a string, for example "3", and parsed back to 3; a value that
            // is not an integer makes int.Parse throw.
            contexts.core.ReplaceCurrentCardBack(int.Parse(contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GiveCurrentCardBackKey())));
        }
        else
        {
            // On first launch the current card back is 0.
            contexts.core.ReplaceCurrentCardBack(0);
        }
    }
}
