/*
 * Core-context listener list for the MusicEnable removed event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MusicEnableRemovedListenerComponent : IComponent
{
    public List<IMusicEnableRemovedListener> value;
}
