/*
 * Holds views such as ConnectToGooglePleaseView, notified when the flag is added.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class ConnectToGooglePleaseListenerComponent : IComponent
{
    public List<IConnectToGooglePleaseListener> value;
}
