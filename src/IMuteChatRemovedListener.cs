/// <summary>
/// Single-callback contract handed the CoreEntity when mute-chat is removed.
/// </summary>
public interface IMuteChatRemovedListener
{
    void OnMuteChatRemoved(CoreEntity entity);
}
