/*
 * Unique game-context pair of a soor amount and player id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class OnlineRandomSoorComponent : IComponent
{
    public int soorAmount;
    public int playerID;
}
