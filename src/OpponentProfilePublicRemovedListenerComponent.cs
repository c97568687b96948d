/*
 * Core-context list of IOpponentProfilePublicRemovedListener subscribers held per listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentProfilePublicRemovedListenerComponent : IComponent
{
    public List<IOpponentProfilePublicRemovedListener> value;
}
