/*
 * Core-context component storing a list of abandon listeners on an entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class AbandonListenerComponent : IComponent
{
    public List<IAbandonListener> value;
}
