/*
 * Connects the static BluetoothPlugin to the game. Awake installs the plug-in callbacks once, and
 * each callback invokes whichever Action property is set when it fires; ?.Invoke skips unset ones.
 * Public methods forward button presses to the plug-in, and incoming messages go straight to
 * MyGoogleService.instance.
 */
using System;
using UnityEngine;

/// <summary>
/// Drives the Bluetooth plug-in from the Bluetooth panel: one side hosts, the other lists the devices
/// in range and connects to the first.
/// </summary>
public class BluetoothService : MonoBehaviour, IBluetoothService
{
    public GameObject defaultPanel;
    public GameObject devicesPanel;
    /// <summary>
    /// Starts empty, so calling connect before showDevices passes null to the plug-in instead of
    /// indexing out of range.
    /// </summary>
    private string[] devices = new string[0];

    public Action OnPeersConnectedAction { get; set; }
    public Action OnPeersDisconnectedAction { get; set; }
    public Action OnConnectToServerAction { get; set; }
    public Action OnConnectAsServerAction { get; set; }

    void Awake()
    {
        // Joining a host runs the client action before the shared connected action; a host gaining
        // a client runs the host action first.
        BluetoothPlugin.OnConnectedToServer = () =>
        {
            OnConnectToServerAction?.Invoke();
            OnPeersConnectedAction?.Invoke();
        };
        BluetoothPlugin.OnClientConnected = () =>
        {
            OnConnectAsServerAction?.Invoke();
            OnPeersConnectedAction?.Invoke();
        };
        BluetoothPlugin.OnDisconnected = () => OnPeersDisconnectedAction?.Invoke();
        BluetoothPlugin.OnMessageReceived = message => MyGoogleService.instance.OnMessageReceived(message);
    }

    public void TurnOnBluetooth()
    {
        BluetoothPlugin.TurnOn();
    }

    public void TurnOffBluetooth()
    {
        BluetoothPlugin.TurnOff();
    }

    public void showDevices()
    {
        // Overwrites the cached list that connect reads; the panels swap only after the fetch
        // returns.
        devices = BluetoothPlugin.GetDevices();
        defaultPanel.SetActive(false);
        devicesPanel.SetActive(true);
    }

    public void SetPanelToDefaultState()
    {
        devicesPanel.SetActive(false);
        defaultPanel.SetActive(true);
    }

    public void connect()
    {
        BluetoothPlugin.Connect(devices.Length > 0 ? devices[0] : null);
    }

    public void disconnect()
    {
        BluetoothPlugin.Disconnect();
    }

    public void send(string msg)
    {
        BluetoothPlugin.Send(msg);
    }

    public void initServer()
    {
        BluetoothPlugin.StartServer();
    }
}
