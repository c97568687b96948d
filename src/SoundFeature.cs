/// <summary>
/// Runs the sound systems in the order they are added. SetSfxSoundEnableInitializeSystem loads the
/// saved effects setting at Initialize, which is before any reactive system here executes.
/// </summary>
public class SoundFeature : Feature
{
    public SoundFeature(Contexts contexts) : base("SoundFeature")
    {
        Add(new SetMusicEnableInitializeSystem(contexts));
        Add(new SetSfxSoundEnableInitializeSystem(contexts));
        Add(new SetPrefsForMusicEnableSystem(contexts));
        Add(new SaveSfxSoundSystem(contexts));
        Add(new PlaySFXWithCardDropSystem(contexts));
        Add(new PlaySFXWithChangeTurnSystem(contexts));
        Add(new PlaySFXWithWonByPlayerSystem(contexts));
        Add(new PlaySFXWithGPGPErrorSystem(contexts));
        Add(new PlaySfxWithChat(contexts));
    }
}
