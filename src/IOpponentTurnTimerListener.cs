/// <summary>
/// Callback contract receiving a GameEntity and the opponent turn timer as a float.
/// </summary>
public interface IOpponentTurnTimerListener
{
    void OnOpponentTurnTimer(GameEntity entity, float value);
}
