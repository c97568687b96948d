/*
 * Single core-context counter whose changes are broadcast to every Abandon listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class AbandonComponent : IComponent {

    public int value;
}
