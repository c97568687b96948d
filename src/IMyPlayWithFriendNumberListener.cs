/// <summary>
/// Callback contract receiving a CoreEntity and the own int play-with-friend number.
/// </summary>
public interface IMyPlayWithFriendNumberListener
{
    void OnMyPlayWithFriendNumber(CoreEntity entity, int number);
}
