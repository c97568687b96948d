/// <summary>
/// Single-callback contract handed the CoreEntity when internet-available is removed.
/// </summary>
public interface IInternetAvailableRemovedListener
{
	void OnInternetAvailableRemoved(CoreEntity entity);
}
