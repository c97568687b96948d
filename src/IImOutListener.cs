/// <summary>
/// Callback contract receiving a GameEntity and the int index of the deserting player.
/// </summary>
public interface IImOutListener
{
    void OnImOut(GameEntity entity, int deserterPlayerIndex);
}
