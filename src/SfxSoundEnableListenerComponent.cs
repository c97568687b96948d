/*
 * Holds the listeners that SfxSoundEnableEventSystem calls when sound effects turn on.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class SfxSoundEnableListenerComponent : IComponent
{
    public List<ISfxSoundEnableListener> value;
}
