/*
 * Puts the given play-with-friend service on a new meta entity at initialization, which makes it
 * the unique service that other systems read. It must run before EmitPlayWithFriendServiceSystem
 * initializes.
 */
using Entitas;
public class RegisterPlayWithFriendService: IInitializeSystem
{
    private IPlayWithFriendService playWithFriendService;
    private Contexts contexts;

    public RegisterPlayWithFriendService(Contexts contexts,IPlayWithFriendService playWithFriendService)
    {
        this.contexts = contexts;
        this.playWithFriendService = playWithFriendService;
    }
    public void Initialize()
    {
        contexts.meta.CreateEntity().AddPlayWithFriendService(playWithFriendService);
    }
}
