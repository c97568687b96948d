/*
 * Bluetooth link contract covering power, device listing, connecting, disconnecting or starting a
 * server, sending string messages, and four settable connection-event callbacks.
 */
using System;

public interface IBluetoothService 
{
    void TurnOnBluetooth();
    void TurnOffBluetooth();
    void showDevices();
    void SetPanelToDefaultState();
    void connect();
    void disconnect();
    void send(string msg);
    void initServer();

    Action OnPeersConnectedAction { get; set; }
    Action OnPeersDisconnectedAction { get; set; }
    Action OnConnectToServerAction { get; set; }
    Action OnConnectAsServerAction { get; set; }
}
