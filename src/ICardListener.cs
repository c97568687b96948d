/// <summary>
/// Callback contract receiving a GameEntity, a card number and that card's CardType suit.
/// </summary>
public interface ICardListener
{
    void OnCard(GameEntity entity, int cardNumber, CardType type);
}
