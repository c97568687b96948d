/*
 * Unique core flag; any-target events fire when it is added and when it is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public class InternetAvailable : IComponent
{
}
