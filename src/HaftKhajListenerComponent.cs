/*
 * Game-context listener list of IHaftKhajListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class HaftKhajListenerComponent : IComponent
{
    public List<IHaftKhajListener> value;
}
