/*
 * Core-context list of IPlayfabUserInventoryListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class PlayfabUserInventoryListenerComponent : IComponent
{
    public List<IPlayfabUserInventoryListener> value;
}
