/*
 * Holds the objects told when the BluetoothPartnerDisconnected event fires.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class BluetoothPartnerDisconnectedListenerComponent : IComponent
{
    public List<IBluetoothPartnerDisconnectedListener> value;
}
