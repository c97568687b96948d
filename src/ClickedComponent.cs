/*
 * Unique game flag that cleanup removes while keeping its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Cleanup(CleanupMode.RemoveComponent)]
public class ClickedComponent : IComponent
{
}
