/*
 * Holds a card's number and suit; its Self event calls CardView.OnCard.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Self)]
public class CardComponent : IComponent
{
    public int cardNumber;
    public CardType type;
}
