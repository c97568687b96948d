/*
 * Unique game component holding the current turn id, which is sent to listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class TurnComponent : IComponent
{
    public int turnID;
}
