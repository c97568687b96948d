/*
 * Unique game integer for player 1 soors; Any listeners hear changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class Player1SoorsComponent : IComponent
{
    public int value;
}
