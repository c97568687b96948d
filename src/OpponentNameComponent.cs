/*
 * Single core-context opponent name; changes notify every registered Any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique,
 Event(EventTarget.Any)]
public class OpponentNameComponent : IComponent
{
    public string value;
}
