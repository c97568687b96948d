/*
 * Unique game flag, set on the first Turn by CreateDeckBuildWithFirstTurnSystem.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class DeckBuiltComponent : IComponent
{

}
