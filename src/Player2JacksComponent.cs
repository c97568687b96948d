/*
 * Unique game integer for player 2 jacks; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player2JacksComponent : IComponent
{
    public int value;
}
