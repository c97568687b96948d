/*
 * Unique game integer for player 1 jacks; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player1JacksComponent : IComponent
{
    public int value;
}
