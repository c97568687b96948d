/// <summary>
/// Single-callback contract handed the CoreEntity for the music-enable case.
/// </summary>
public interface IMusicEnableListener
{
    void OnMusicEnable(CoreEntity entity);
}
