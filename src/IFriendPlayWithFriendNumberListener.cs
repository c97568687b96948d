/// <summary>
/// Callback contract receiving a CoreEntity and the friend's int play-with-friend number.
/// </summary>
public interface IFriendPlayWithFriendNumberListener
{
    void OnFriendPlayWithFriendNumber(CoreEntity entity, int number);
}
