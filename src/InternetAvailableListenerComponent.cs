/*
 * Listener list for the InternetAvailable added event in the core context.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class InternetAvailableListenerComponent : IComponent
{
    public List<IInternetAvailableListener> value;
}
