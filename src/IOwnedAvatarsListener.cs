/// <summary>
/// Callback contract receiving a CoreEntity and the owned avatars held in one string.
/// </summary>
public interface IOwnedAvatarsListener
{
    void OnOwnedAvatars(CoreEntity entity, string value);
}
