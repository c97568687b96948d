/// <summary>
/// Single-callback contract handed the CoreEntity when opponent-profile-public is removed.
/// </summary>
public interface IOpponentProfilePublicRemovedListener
{
    void OnOpponentProfilePublicRemoved(CoreEntity entity);
}
