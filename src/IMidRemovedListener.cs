/// <summary>
/// Single-callback contract handed the GameEntity when mid is removed.
/// </summary>
public interface IMidRemovedListener
{
    void OnMidRemoved(GameEntity entity);
}
