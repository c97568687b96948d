/// <summary>
/// Single-callback contract handed the GameEntity when a match-found message is received.
/// </summary>
public interface IMatchFoundMessageReceivedListener
{
    void OnMatchFoundMessageReceived(GameEntity entity);
}
