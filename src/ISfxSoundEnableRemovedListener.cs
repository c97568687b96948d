/// <summary>
/// Callback raised on a core entity when SfxSoundEnable is removed.
/// </summary>
public interface ISfxSoundEnableRemovedListener
{
    void OnSfxSoundEnableRemoved(CoreEntity entity);
}
