/// <summary>
/// Callback that receives the entity and the new int value for Player2Aces.
/// </summary>
public interface IPlayer2AcesListener
{
    void OnPlayer2Aces(GameEntity entity, int value);
}
