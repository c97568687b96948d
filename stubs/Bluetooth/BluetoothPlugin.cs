// Stand-in for the Android Bluetooth plug-in: no device is ever in range, so nothing connects by itself;
// a partner's connection, loss and messages come in only through its callbacks.
using System;

public static class BluetoothPlugin
{
    public static Action OnConnectedToServer;
    public static Action OnClientConnected;
    public static Action OnDisconnected;
    public static Action<string> OnMessageReceived;

    public static void TurnOn() { Console.WriteLine("Bluetooth: turn on"); }

    public static void TurnOff() { Console.WriteLine("Bluetooth: turn off"); }

    public static string[] GetDevices()
    {
        Console.WriteLine("Bluetooth: no devices in range");
        return new string[0];
    }

    public static void Connect(string device) { Console.WriteLine("Bluetooth: connect to " + (device ?? "no device")); }

    public static void StartServer() { Console.WriteLine("Bluetooth: host, waiting for a device"); }

    public static void Send(string message) { Console.WriteLine("Bluetooth: send " + message); }

    public static void Disconnect() { Console.WriteLine("Bluetooth: disconnect"); }
}
