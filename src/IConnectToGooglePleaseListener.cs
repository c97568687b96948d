/// <summary>
/// Single-callback contract handed the CoreEntity for the connect-to-Google-please case.
/// </summary>
public interface IConnectToGooglePleaseListener {
    void OnConnectToGooglePlease(CoreEntity entity);
}
