/*
 * Holds the IOpponentStateListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentStateListenerComponent : IComponent
{
    public List<IOpponentStateListener> value;
}
