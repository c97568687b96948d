/// <summary>
/// Single-callback contract handed the CoreEntity when own-profile-public is removed.
/// </summary>
public interface IMyProfilePublicRemovedListener
{
    void OnMyProfilePublicRemoved(CoreEntity entity);
}
