/*
 * Flag for cards not yet given a Player or Mid.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
public class DeckComponent : IComponent
{

}
