/// <summary>
/// Callback that receives the entity and the new int value for Player2Score.
/// </summary>
public interface IPlayer2ScoreListener
{
    void OnPlayer2Score(GameEntity entity, int value);
}
