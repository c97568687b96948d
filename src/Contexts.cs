/*
 * Declares Meta and UI context attributes and a holder that builds one each of the game, core,
 * meta, input and UI contexts, plus a lazily created shared holder.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class MetaAttribute : ContextAttribute 
{
    public MetaAttribute() : base("Meta") { }
}

public sealed class UIAttribute : ContextAttribute 
{
    public UIAttribute() : base("UI") { }
}

public class Contexts {

    public static Contexts sharedInstance {
        get {
            // Built on first read; assigning null makes the next read create a fresh holder.
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }
            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    static Contexts _sharedInstance;

    public GameContext game { get; set; }
    public CoreContext core { get; set; }
    public MetaContext meta { get; set; }
    public InputContext input { get; set; }
    public UIContext uI { get; set; }

    public Contexts() {
        game = new GameContext();
        core = new CoreContext();
        meta = new MetaContext();
        input = new InputContext();
        uI = new UIContext();
    }
}
