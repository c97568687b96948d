/// <summary>
/// Single-callback contract handed the CoreEntity for the online-player case.
/// </summary>
public interface IOnlinePlayerListener
{
    void OnOnlinePlayer(CoreEntity entity);
}
