/// <summary>
/// Callback that receives the entity and the new int value for Player1Score.
/// </summary>
public interface IPlayer1ScoreListener
{
    void OnPlayer1Score(GameEntity entity, int value);
}
