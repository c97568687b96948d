/*
 * Holds the listeners that TurnEventSystem calls with each turn id.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class TurnListenerComponent : IComponent
{
    public List<ITurnListener> value;
}
