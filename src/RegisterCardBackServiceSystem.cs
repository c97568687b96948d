/*
 * Puts the injected card back service onto the meta context at initialize.
 */
using Entitas;

public class RegisterCardBackServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly ICardBackService service;

    public RegisterCardBackServiceSystem(Contexts contexts, ICardBackService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        // Replace adds the component if absent and overwrites it otherwise.
        contexts.meta.ReplaceCardBackService(service);
    }
}
