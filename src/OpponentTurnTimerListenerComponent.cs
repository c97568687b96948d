/*
 * Game-context list of IOpponentTurnTimerListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class OpponentTurnTimerListenerComponent : IComponent
{
    public List<IOpponentTurnTimerListener> value;
}
