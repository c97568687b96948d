/*
 * Holds the listeners called when the YouGotAbandon flag is set.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class YouGotAbandonListenerComponent : IComponent
{
    public List<IYouGotAbandonListener> value;
}
