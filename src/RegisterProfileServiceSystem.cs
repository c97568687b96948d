/*
 * Stores the injected profile service in a unique meta-context component at initialization, so
 * later systems read it from contexts.meta.
 */
using Entitas;

public class RegisterProfileServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly IProfileService service;

    public RegisterProfileServiceSystem(Contexts contexts, IProfileService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        contexts.meta.ReplaceProfileService(service);
    }
}
