/*
 * Unique flag whose addition triggers deck creation; Any-listeners are notified.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Any), Unique]

public class GameStartComponent : IComponent
{

}
