/// <summary>
/// Callback that receives a game entity and the winning player's ID.
/// </summary>
public interface IWinerListener
{
    void OnWiner(GameEntity entity, int winerPlayerID);
}
