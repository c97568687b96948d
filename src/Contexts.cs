using Entitas.CodeGeneration.Attributes;

/// <summary>
/// The string passed to the base constructor names the context; components tagged with this
/// attribute are grouped under "Meta".
/// </summary>
public sealed class MetaAttribute : ContextAttribute 
{
    public MetaAttribute() : base("Meta") { }
}

public sealed class UIAttribute : ContextAttribute 
{
    public UIAttribute() : base("UI") { }
}
