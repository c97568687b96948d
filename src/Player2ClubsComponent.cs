/*
 * Unique game integer for player 2 clubs; no event listeners attached.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class Player2ClubsComponent : IComponent
{
    public int value;
}
