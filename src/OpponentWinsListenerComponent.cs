/*
 * Core-context list of IOpponentWinsListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentWinsListenerComponent : IComponent
{
    public List<IOpponentWinsListener> value;
}
