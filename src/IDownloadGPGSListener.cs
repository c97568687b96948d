/// <summary>
/// Single-callback contract handed the CoreEntity for the download-GPGS case.
/// </summary>
public interface IDownloadGPGSListener
{
    void OnDownloadGPGS(CoreEntity entity);
}
