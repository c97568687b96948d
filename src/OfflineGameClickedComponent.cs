/*
 * Single core-context click flag whose entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class OfflineGameClickedComponent : IComponent
{
}
