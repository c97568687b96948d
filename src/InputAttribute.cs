/// <summary>
/// Marks component types as belonging to the context registered under the name Input.
/// </summary>
public sealed class InputAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public InputAttribute() : base("Input") {
    }
}
