/// <summary>
/// Callback that receives a game entity and the new turn's player ID.
/// </summary>
public interface ITurnListener
{
    void OnTurn(GameEntity entity, int turnID);
}
