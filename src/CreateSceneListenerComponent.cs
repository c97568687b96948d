/*
 * Data-less flag component; the game context holds at most one, as it is marked unique.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class CreateSceneListenerComponent : IComponent
{

}
