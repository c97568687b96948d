/*
 * Unique game integer for player 2 score; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player2ScoreComponent : IComponent
{
    public int value;
}
