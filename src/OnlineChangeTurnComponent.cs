/*
 * Unique game-context turn id; its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class OnlineChangeTurnComponent : IComponent
{
    public int turnID;
}
