/*
 * Unique game flag whose entity is destroyed in the cleanup step.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class validateMatchMaking : IComponent
{
}
