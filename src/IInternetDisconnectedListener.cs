/// <summary>
/// Single-callback contract handed the CoreEntity for the internet-disconnected case.
/// </summary>
public interface IInternetDisconnectedListener
{
	void OnInternetDisconnected(CoreEntity entity);
}
