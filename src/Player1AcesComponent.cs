/*
 * Unique game integer for player 1 aces; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player1AcesComponent : IComponent
{
    public int value;
}
