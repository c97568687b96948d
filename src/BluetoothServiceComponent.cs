/*
 * Stores the Bluetooth service as a unique component of the meta context.
 */
using Entitas; using Entitas.CodeGeneration.Attributes;
[Meta, Unique]
public class BluetoothServiceComponent : IComponent
{
    public IBluetoothService instance;
}
