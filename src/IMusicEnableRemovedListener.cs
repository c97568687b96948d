/// <summary>
/// Single-callback contract handed the CoreEntity when music-enable is removed.
/// </summary>
public interface IMusicEnableRemovedListener
{
    void OnMusicEnableRemoved(CoreEntity entity);
}
