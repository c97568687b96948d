/*
 * Puts the injected Bluetooth service onto the meta context at initialize.
 */
using Entitas;

public class RegisterBluetoothServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly IBluetoothService service;

    public RegisterBluetoothServiceSystem(Contexts contexts, IBluetoothService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        // Replace adds the component if absent and overwrites it otherwise.
        contexts.meta.ReplaceBluetoothService(service);
    }
}
