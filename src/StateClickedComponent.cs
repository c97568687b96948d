/*
 * Unique core request carrying an integer, and its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
[Core,Unique,Cleanup(CleanupMode.DestroyEntity)]
public class StateClickedComponent : IComponent
{
    public int value;
}
