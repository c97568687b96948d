/*
 * Holds the IMyStateListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyStateListenerComponent : IComponent
{
    public List<IMyStateListener> value;
}
