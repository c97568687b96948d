/// <summary>
/// Callback raised on a core entity when VideoAdAlreadyBeingDownloaded is set.
/// </summary>
public interface IVideoAdAlreadyBeingDownloadedListener
{
    void OnVideoAdAlreadyBeingDownloaded(CoreEntity entity);
}
