/// <summary>
/// Callback that receives the entity and the new int value for Player1Soors.
/// </summary>
public interface IPlayer1SoorsListener
{
    void OnPlayer1Soors(GameEntity entity, int value);
}
