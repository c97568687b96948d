/*
 * Unique game flag whose addition notifies listeners on the same entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Self)]
public class SelectedCardComponent : IComponent
{
}
