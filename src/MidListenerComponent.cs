/*
 * Game-context listener list of IMidListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MidListenerComponent : IComponent
{
    public List<IMidListener> value;
}
