/// <summary>
/// Single-callback contract handed the GameEntity for the mid case.
/// </summary>
public interface IMidListener
{
    void OnMid(GameEntity entity);
}
