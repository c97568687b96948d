/// <summary>
/// Single-callback contract handed the CoreEntity for the mute-chat case.
/// </summary>
public interface IMuteChatListener
{
    void OnMuteChat(CoreEntity entity);
}
