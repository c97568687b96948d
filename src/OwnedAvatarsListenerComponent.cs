/*
 * Holds the IOwnedAvatarsListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OwnedAvatarsListenerComponent : IComponent
{
    public List<IOwnedAvatarsListener> value;
}
