/*
 * Unique game component that stores exactly one player ID for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class LastWinerPlayerComponent : IComponent
{
    public int playerID;
}
