/*
 * Core-context list of IOpponentProfilePublicListener subscribers held per listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentProfilePublicListenerComponent : IComponent
{
    public List<IOpponentProfilePublicListener> value;
}
