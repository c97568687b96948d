/*
 * Unique core flag with no data and no generated events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class ManualChangeTurnComponent : IComponent
{
}
