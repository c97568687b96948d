/// <summary>
/// Single-callback contract handed the GameEntity when matchmaking is removed.
/// </summary>
public interface IMatchMakingRemovedListener
{
    void OnMatchMakingRemoved(GameEntity entity);
}
