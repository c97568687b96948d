/// <summary>
/// Single-callback contract handed the CoreEntity for the ad-already-downloading case.
/// </summary>
public interface IAdAlreadyBeinDownloadedListener
{
    void OnAdAlreadyBeinDownloaded (CoreEntity entity);
}
