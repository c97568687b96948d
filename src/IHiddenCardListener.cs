/// <summary>
/// Single-callback contract handed the GameEntity for the hidden-card case.
/// </summary>
public interface IHiddenCardListener
{
    void OnHiddenCard(GameEntity entity);
}
