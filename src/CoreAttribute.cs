/// <summary>
/// Tags components as belonging to the Entitas context named "Core".
/// </summary>
public sealed class CoreAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {
    public CoreAttribute() : base("Core") {
    }
}
