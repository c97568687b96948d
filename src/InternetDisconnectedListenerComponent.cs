/*
 * Core-context listener list for the InternetDisconnected any-target event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class InternetDisconnectedListenerComponent : IComponent
{
    public List<IInternetDisconnectedListener> value;
}
