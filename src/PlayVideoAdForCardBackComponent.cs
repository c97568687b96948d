/*
 * Unique core-context integer value with no event or cleanup attached.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class PlayVideoAdForCardBackComponent : IComponent
{
    public int value;
}
