/*
 * Unique core-context integer; Any listeners are told each time it's set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class MyWinsComponent : IComponent
{
    public int value;
}
