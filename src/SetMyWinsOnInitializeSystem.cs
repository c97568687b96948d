/*
 * Loads the saved win count into the core context at startup.
 */
using Entitas;

public class SetMyWinsOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetMyWinsOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GiveMyWinKey()))
        {
            contexts.core.ReplaceMyWins(contexts.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.GiveMyWinKey()));
        }
        else
        {
            // With no saved key the count starts at 0. This replace is still a change of MyWins,
            // so reacting systems see it.
            contexts.core.ReplaceMyWins(0);
        }
    }
}
