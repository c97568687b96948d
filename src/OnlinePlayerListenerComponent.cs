/*
 * Core-context list of IOnlinePlayerListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OnlinePlayerListenerComponent : IComponent
{
    public List<IOnlinePlayerListener> value;
}
