/// <summary>
/// Single-callback contract handed the GameEntity when a match finishes.
/// </summary>
public interface IMatchFinishListener
{
    void OnMatchFinish(GameEntity entity);
}
