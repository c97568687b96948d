/*
 * Unique core-context card back index; Any listeners hear each set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class OpponentCardBackComponent : IComponent
{
    public int cardBackIndex;
}
