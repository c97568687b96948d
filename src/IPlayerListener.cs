/// <summary>
/// Callback that receives a game entity and the playerID stored on it.
/// </summary>
public interface IPlayerListener
{
    void OnPlayer(GameEntity entity, int playerID);
}
