/// <summary>
/// Callback contract receiving a GameEntity and the int player ID for DoLoo.
/// </summary>
public interface IDoLooListener
{
    void OnDoLoo(GameEntity entity, int playerID);
}
