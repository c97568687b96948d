/*
 * Unique core string of comma-separated owned card back indexes, with Any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class OwnedCardBackComponent : IComponent
{
    public string ownedCardIndexes;
}
