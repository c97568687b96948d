using Entitas;

/// <summary>
/// A connection either way marks a Bluetooth game; losing the partner raises
/// BluetoothPartnerDisconnected for its view.
/// </summary>
public class EmitBluetoothService : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitBluetoothService(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        var service = contexts.meta.bluetoothService.instance;
        service.OnPeersConnectedAction += () =>
        {
            contexts.game.isBluetoothGame = true;
        };
        service.OnConnectToServerAction += () =>
        {
            contexts.game.isBluetoothGame = true;
        };
        service.OnPeersDisconnectedAction += () =>
        {
            contexts.game.CreateEntity().isBluetoothPartnerDisconnected = true;
        };
    }
}
