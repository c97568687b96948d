/*
 * Unique game flag; Any listeners are notified, then cleanup destroys its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class ParticipantLeft : IComponent
{
}
