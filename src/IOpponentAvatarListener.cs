/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's avatar ID as an int.
/// </summary>
public interface IOpponentAvatarListener
{
    void OnOpponentAvatar(CoreEntity entity, int id);
}
