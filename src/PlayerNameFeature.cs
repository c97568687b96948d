/// <summary>
/// Loads the saved or placeholder name at start, then saves each later name change.
/// </summary>
public class PlayerNameFeature : Feature
{
    public PlayerNameFeature(Contexts contexts) : base("PlayerNameFeature")
    {
        Add(new SetNameOnInitializeSystem(contexts));
        Add(new SetPrefsWithPlayerNameSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
