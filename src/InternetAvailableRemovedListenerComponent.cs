/*
 * Listener list for the InternetAvailable removed event in the core context.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class InternetAvailableRemovedListenerComponent : IComponent
{
    public List<IInternetAvailableRemovedListener> value;
}
