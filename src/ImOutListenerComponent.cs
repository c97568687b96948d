/*
 * Game-context listener list of IImOutListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class ImOutListenerComponent : IComponent
{
    public List<IImOutListener> value;
}
