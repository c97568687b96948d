/// <summary>
/// Single-callback contract handed the CoreEntity for the Google-authenticated case.
/// </summary>
public interface IGoogleAuthenticatedListener {
    void OnGoogleAuthenticated(CoreEntity entity);
}
