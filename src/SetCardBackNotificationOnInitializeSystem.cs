using Entitas;

public class SetCardBackNotificationOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public SetCardBackNotificationOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    /// <summary>
    /// The reminder is off until it is switched on; 1 is saved for on.
    /// </summary>
    public void Initialize()
    {
        contexts.core.isCardBackNotificationAllowed = contexts.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.GiveCardBackNotificationKey()) == 1;
    }
}
