/*
 * Holds the IPlayfabStoreItemsListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class PlayfabStoreItemsListenerComponent : IComponent
{
    public List<IPlayfabStoreItemsListener> value;
}
