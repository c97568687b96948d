/*
 * Unique game integer for player 2 aces; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player2AcesComponent : IComponent
{
    public int value;
}
