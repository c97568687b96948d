/*
 * At initialization, stores the injected notification service in a unique meta-context component,
 * replacing any earlier one, so systems can reach it.
 */
using Entitas;

public class RegisterNotificationServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;
    readonly INotificationService service;

    public RegisterNotificationServiceSystem(Contexts contexts, INotificationService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        contexts.meta.ReplaceNotificationService(service);
    }
}
