/*
 * Holds the IMyInstagramListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyInstagramListenerComponent : IComponent
{
    public List<IMyInstagramListener> value;
}
