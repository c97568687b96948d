/// <summary>
/// Callback contract receiving a CoreEntity and the int ID of the requested avatar.
/// </summary>
public interface IBuyAvatarRequestListener
{
    void OnBuyAvatarRequest(CoreEntity entity, int avatarID);
}
