/// <summary>
/// Single-callback contract handed the GameEntity for the matchmaking case.
/// </summary>
public interface IMatchMakingListener
{
    void OnMatchMaking(GameEntity entity);
}
