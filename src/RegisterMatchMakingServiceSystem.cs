/*
 * Puts the injected matchmaking service into a unique meta-context component, where other code
 * reads it as contexts.meta.matchMakingService.instance.
 */
using Entitas;

public class RegisterMatchMakingServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly IMatchMakingService service;

    public RegisterMatchMakingServiceSystem(Contexts contexts, IMatchMakingService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        contexts.meta.ReplaceMatchMakingService(service);
    }
}
