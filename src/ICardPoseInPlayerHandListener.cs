/// <summary>
/// Callback contract receiving a GameEntity and its int position in a player's hand.
/// </summary>
public interface ICardPoseInPlayerHandListener
{
    void OnCardPoseInPlayerHand(GameEntity entity, int pos);
}
