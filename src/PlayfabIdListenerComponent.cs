/*
 * Core-context list of IPlayfabIdListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class PlayfabIdListenerComponent : IComponent
{
    public List<IPlayfabIdListener> value;
}
