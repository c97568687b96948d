/*
 * Core component holding the IDisplayNameListener objects registered on one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class DisplayNameListenerComponent : IComponent
{
    public List<IDisplayNameListener> value;
}
