/*
 * ReMatchRequestEventSystem calls each IReMatchRequestListener kept in this core list.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ReMatchRequestListenerComponent : IComponent
{
    public List<IReMatchRequestListener> value;
}
