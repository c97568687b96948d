/*
 * Marks the unique core-context component that holds one float delta-time value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class DeltaTimeComponent : IComponent {
    public float value;
}
