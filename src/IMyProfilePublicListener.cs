/// <summary>
/// Single-callback contract handed the CoreEntity for the own-profile-public case.
/// </summary>
public interface IMyProfilePublicListener
{
    void OnMyProfilePublic(CoreEntity entity);
}
