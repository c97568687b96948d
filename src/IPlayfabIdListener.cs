/// <summary>
/// Callback that receives a core entity and its new PlayfabId string.
/// </summary>
public interface IPlayfabIdListener
{
    void OnPlayfabId(CoreEntity entity, string value);
}
