/*
 * Puts the injected life cycle service onto the meta context at initialize.
 */
using Entitas;

public class RegisterLifeCycleService : IInitializeSystem
{
    readonly Contexts contexts;
    readonly ILifeCycleService service;

    public RegisterLifeCycleService(Contexts contexts, ILifeCycleService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        // Replace adds the component if absent, otherwise overwrites it.
        contexts.meta.ReplaceLifeCycleService(service);
    }
}
