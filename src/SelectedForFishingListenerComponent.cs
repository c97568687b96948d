/*
 * Game-context component listing listeners told when this entity gains SelectedForFishing.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class SelectedForFishingListenerComponent : IComponent
{
    public List<ISelectedForFishingListener> value;
}
