/// <summary>
/// Callback that receives a core entity and its new PlayerName string.
/// </summary>
public interface IPlayerNameListener
{
    void OnPlayerName(CoreEntity entity, string value);
}
