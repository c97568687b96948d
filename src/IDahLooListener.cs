/// <summary>
/// Callback contract receiving a GameEntity and the int player ID for DahLoo.
/// </summary>
public interface IDahLooListener
{
    void OnDahLoo(GameEntity entity, int playerID);
}
