/// <summary>
/// Single-callback contract handed the GameEntity when match-found-message-received is removed.
/// </summary>
public interface IMatchFoundMessageReceivedRemovedListener
{
    void OnMatchFoundMessageReceivedRemoved(GameEntity entity);
}
