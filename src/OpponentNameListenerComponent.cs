/*
 * Core-context list of IOpponentNameListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentNameListenerComponent : IComponent
{
    public List<IOpponentNameListener> value;
}
