/// <summary>
/// Callback that receives the entity and the new int value for Player2Soors.
/// </summary>
public interface IPlayer2SoorsListener
{
    void OnPlayer2Soors(GameEntity entity, int value);
}
