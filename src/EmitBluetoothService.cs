using Entitas;

/// <summary>
/// A connection either way marks a Bluetooth game, played on the online path; losing the partner
/// raises BluetoothPartnerDisconnected for its view.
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
        // The hosting side is player 1: it draws the shared seed and sends it, as for a room.
        service.OnConnectAsServerAction += () =>
        {
            contexts.game.isBluetoothGame = true;
            contexts.core.ReplaceSelf(1);
            contexts.game.isMatchFoundMessageReceived = true;
            int seed = contexts.meta.gameConfigService.Service.GiveRandom();
            contexts.meta.multiPlayerService.instance.SendRandomSeedMessage(seed);
            contexts.core.ReplaceOnlineRandomSeed(seed);
        };
        // The joining side is player 2 and takes the seed when it arrives.
        service.OnConnectToServerAction += () =>
        {
            contexts.game.isBluetoothGame = true;
            contexts.core.ReplaceSelf(2);
            contexts.game.isMatchFoundMessageReceived = true;
        };
        service.OnPeersDisconnectedAction += () =>
        {
            contexts.game.CreateEntity().isBluetoothPartnerDisconnected = true;
        };
    }
}
