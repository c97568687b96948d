/// <summary>
/// Callback raised on a core entity when YouGotAbandon is set.
/// </summary>
public interface IYouGotAbandonListener
{
    void OnYouGotAbandon(CoreEntity entity);
}
