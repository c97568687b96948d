/*
 * Unique game flag with an any-target event; its entity is destroyed during cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class LeftRoom : IComponent
{
}
