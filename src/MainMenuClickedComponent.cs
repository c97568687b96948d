/*
 * Unique flag component in the game context; entities carrying it are destroyed by the cleanup
 * step.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class MainMenuClickedComponent : IComponent
{
}
