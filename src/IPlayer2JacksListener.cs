/// <summary>
/// Callback that receives the entity and the new int value for Player2Jacks.
/// </summary>
public interface IPlayer2JacksListener
{
    void OnPlayer2Jacks(GameEntity entity, int value);
}
