/*
 * Core-context list of IPleaseCancelMatchMakingListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class PleaseCancelMatchMakingListenerComponent : IComponent
{
    public List<IPleaseCancelMatchMakingListener> value;
}
