/// <summary>
/// Single-callback contract handed the GameEntity when a game starts.
/// </summary>
public interface IGameStartListener{
	void OnGameStart(GameEntity entity);
}
