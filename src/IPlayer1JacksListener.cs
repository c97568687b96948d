/// <summary>
/// Callback that receives the entity and the new int value for Player1Jacks.
/// </summary>
public interface IPlayer1JacksListener
{
    void OnPlayer1Jacks(GameEntity entity, int value);
}
