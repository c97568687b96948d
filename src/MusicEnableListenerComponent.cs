/*
 * Core-context listener list for the MusicEnable added event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MusicEnableListenerComponent : IComponent
{
    public List<IMusicEnableListener> value;
}
