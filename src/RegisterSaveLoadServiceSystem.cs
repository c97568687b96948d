/*
 * Registers the injected save/load service in the meta context; initializers that read prefs
 * through it must run after this one.
 */
using Entitas;

public class RegisterSaveLoadServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly ISaveLoadService service;

    public RegisterSaveLoadServiceSystem(Contexts contexts, ISaveLoadService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        contexts.meta.ReplaceSaveLoadService(service);
    }
}
