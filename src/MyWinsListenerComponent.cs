/*
 * Core-context list of IMyWinsListener subscribers kept on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyWinsListenerComponent : IComponent
{
    public List<IMyWinsListener> value;
}
