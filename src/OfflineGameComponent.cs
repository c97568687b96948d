/*
 * Single game-context flag marking the current match as offline play.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class OfflineGameComponent : IComponent
{
}
