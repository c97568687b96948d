/*
 * Core card index; Unique allows one holder, and the Event attribute notifies Any-target
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class CurrentCardBackComponent : IComponent
{
    public int cardIndex;
}
