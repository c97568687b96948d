/*
 * At startup, loads the saved player name into the core PlayerName, or the "Enter Name"
 * placeholder when none is saved, which later systems test for.
 */
using Entitas;

public class SetNameOnInitializeSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public SetNameOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.nameKey))
        {
            contexts.core.ReplacePlayerName(contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.nameKey));
        }
        else
        {
            contexts.core.ReplacePlayerName("Enter Name");
        }
    }
}
