/// <summary>
/// Single-callback contract handed the GameEntity for the match-found-message case.
/// </summary>
public interface IMatchFoundMessageListener
{
	void OnMatchFoundMessage(GameEntity entity);
}
