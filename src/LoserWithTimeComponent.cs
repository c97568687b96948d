/*
 * Unique game component that stores one player ID for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class LoserWithTimeComponent : IComponent
{
    public int playerID;
}
