/*
 * Unique game integer for player 1 clubs; no event listeners attached.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class Player1ClubsComponent : IComponent
{
    public int value;
}
