/*
 * Holds the listeners that TimerEventSystem calls with each timer value.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class TimerListenerComponent : IComponent
{
    public List<ITimerListener> value;
}
