/*
 * At initialization, stores the injected multiplayer service on a new meta entity, where other
 * systems read it, so this must run before they use it.
 */
using Entitas;


public class RegisterMultiPlayerServiceSystem : IInitializeSystem
{
    private Contexts contexts;
    private IMultiPlayerService multiPlayerService;

    public RegisterMultiPlayerServiceSystem(Contexts contexts, IMultiPlayerService multiPlayerService)
    {
        this.contexts = contexts;
        this.multiPlayerService = multiPlayerService;
    }

    public void Initialize()
    {
        contexts.meta.CreateEntity().AddMultiPlayerService(multiPlayerService);
    }
}
