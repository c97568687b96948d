/// <summary>
/// Callback raised on a core entity when SfxSoundEnable is added.
/// </summary>
public interface ISfxSoundEnableListener
{
    void OnSfxSoundEnable(CoreEntity entity);
}
