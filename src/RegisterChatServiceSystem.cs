/*
 * Puts the injected chat service onto the meta context at initialize.
 */
using Entitas;

public class RegisterChatServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly IChatService service;

    public RegisterChatServiceSystem(Contexts contexts, IChatService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        // Replace adds the component if absent, otherwise overwrites it.
        contexts.meta.ReplaceChatService(service);
    }
}
