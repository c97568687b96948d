/*
 * Sets the unique sound-effects flag at start from saved text, toggling it so that the Added or
 * Removed event systems see a real change.
 */
using Entitas;

public class SetSfxSoundEnableInitializeSystem : IInitializeSystem
{

    private readonly Contexts contexts;

    public SetSfxSoundEnableInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    /// <summary>
    /// A missing key means sound is on by default. SaveSfxSoundSystem stores the bool's text.
    /// </summary>
    public void Initialize()
    {
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetSfxSoundKey()))
        {
            // Only the exact text of true.ToString(), "True", counts as on; any other saved text
            // turns effects off.
            if (contexts.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.GetSfxSoundKey()) == true.ToString())
            {
                // Clearing first makes the next set a real change even when the flag is already
                // on, so Added listeners hear it.
                contexts.core.isSfxSoundEnable = false;
                contexts.core.isSfxSoundEnable = true;
            }
            else
            {
                // This is the same in reverse: setting first makes the clear a real change, so
                // Removed listeners hear it.
                contexts.core.isSfxSoundEnable = true;
                contexts.core.isSfxSoundEnable = false;
            }
        }
        else
        {
            contexts.core.isSfxSoundEnable = false;
            contexts.core.isSfxSoundEnable = true;
        }
    }
}
