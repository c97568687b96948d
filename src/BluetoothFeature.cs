/// <summary>
/// Named Bluetooth feature container to which the constructor adds no systems.
/// </summary>
public class BluetoothFeature : Feature
{
    public BluetoothFeature(Contexts contexts) : base("BluetoothFeature")
    {
    }
}
