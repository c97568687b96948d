/// <summary>
/// Single-callback contract handed the CoreEntity for the internet-available case.
/// </summary>
public interface IInternetAvailableListener
{
    void OnInternetAvailable(CoreEntity entity);
}
