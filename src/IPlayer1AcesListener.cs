/// <summary>
/// Callback that receives the entity and the new int value for Player1Aces.
/// </summary>
public interface IPlayer1AcesListener
{
    void OnPlayer1Aces(GameEntity entity, int value);
}
