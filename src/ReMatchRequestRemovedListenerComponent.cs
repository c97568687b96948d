/*
 * ReMatchRequestRemovedEventSystem reads this core list to call each removal listener.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ReMatchRequestRemovedListenerComponent : IComponent
{
    public List<IReMatchRequestRemovedListener> value;
}
