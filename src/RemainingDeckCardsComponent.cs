/*
 * Unique count of cards left in the deck; DeckView shows it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class RemainingDeckCardsComponent : IComponent
{
    public int value;
}
