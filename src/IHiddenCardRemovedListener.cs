/// <summary>
/// Single-callback contract handed the GameEntity when the hidden card is removed.
/// </summary>
public interface IHiddenCardRemovedListener
{
    void OnHiddenCardRemoved(GameEntity entity);
}
