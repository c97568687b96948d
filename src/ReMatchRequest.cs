/*
 * Core flag with listeners for both its addition and its removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public class ReMatchRequest : IComponent
{
}
