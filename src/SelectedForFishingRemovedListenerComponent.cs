/*
 * Game-context component listing listeners told when this entity loses SelectedForFishing.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class SelectedForFishingRemovedListenerComponent : IComponent
{
    public List<ISelectedForFishingRemovedListener> value;
}
