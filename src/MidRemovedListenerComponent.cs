/*
 * Game-context listener list of IMidRemovedListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MidRemovedListenerComponent : IComponent
{
    public List<IMidRemovedListener> value;
}
