/*
 * Core component holding the ICurrentCardBackListener objects that CurrentCardBack's event
 * reaches.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class CurrentCardBackListenerComponent : IComponent
{
    public List<ICurrentCardBackListener> value;
}
