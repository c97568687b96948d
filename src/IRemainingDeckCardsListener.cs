/// <summary>
/// Callback that receives a game entity and its new remaining-deck count.
/// </summary>
public interface IRemainingDeckCardsListener
{
    void OnRemainingDeckCards(GameEntity entity, int value);
}
