/// <summary>
/// Single-callback contract handed the GameEntity when the Bluetooth partner disconnects.
/// </summary>
public interface IBluetoothPartnerDisconnectedListener
{
    void OnBluetoothPartnerDisconnected(GameEntity entity);
}
