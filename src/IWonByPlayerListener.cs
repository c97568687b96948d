/// <summary>
/// Callback that receives a game entity and the ID of the capturing player.
/// </summary>
public interface IWonByPlayerListener
{
    void OnWonByPlayer(GameEntity entity, int playerID);
}
