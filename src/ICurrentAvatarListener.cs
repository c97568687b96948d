/// <summary>
/// Callback contract receiving a CoreEntity and the current avatar's int ID.
/// </summary>
public interface ICurrentAvatarListener {
    void OnCurrentAvatar(CoreEntity entity, int id);
}
