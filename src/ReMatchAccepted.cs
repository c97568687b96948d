/*
 * Unique flag in both the game and input contexts, carrying no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Input, Unique]
public class ReMatchAccepted : IComponent
{
}
