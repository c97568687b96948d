/*
 * Holds the listeners called when the sound-effects flag is cleared.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class SfxSoundEnableRemovedListenerComponent : IComponent
{
    public List<ISfxSoundEnableRemovedListener> value;
}
