/*
 * Core-context component holding the objects told of each ResetGameContext flag.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ResetGameContextListenerComponent : IComponent
{
    public List<IResetGameContextListener> value;
}
