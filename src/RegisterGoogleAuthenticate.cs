/*
 * Two systems connect Google Play sign-in to the contexts. The initialize system stores the given
 * authenticate service on a new meta entity once at startup. The reactive system runs when the
 * core GoogleAuthenticated flag is set. It sets the player name to the Google Play display name
 * when there is no name, when the name is one of several fixed placeholder values, or when it
 * contains a given character.
 */
using System.Collections.Generic;
using Entitas;
using GooglePlayGames;

public class RegisterGoogleAuthenticateServiceSystem : IInitializeSystem
{
    private Contexts contexts;
    private IGoogleAuthenticateService googleAuthenticateService;

    public RegisterGoogleAuthenticateServiceSystem(Contexts contexts, IGoogleAuthenticateService googleAuthenticateService)
    {
        this.contexts = contexts;
        this.googleAuthenticateService = googleAuthenticateService;
    }
    public void Initialize()
    {
        contexts.meta.CreateEntity().AddGoogleAuthenticateService(googleAuthenticateService);
    }
}
public class SetPlayerNameOnGoogleAuthenticateSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetPlayerNameOnGoogleAuthenticateSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }
    protected override Entitas.ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.GoogleAuthenticated);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isGoogleAuthenticated;
    }

    protected override void Execute(List<CoreEntity> entities)
    {

        // The first group checks a single space, an empty string and the default prompt; the next
        // two check the guest name and a Persian-script default. Each check requires
        // hasPlayerName, because reading playerName without that component fails.
        if (contexts.core.hasPlayerName && (contexts.core.playerName.value == " " || contexts.core.playerName.value == System.String.Empty || contexts.core.playerName.value == "Enter Name") || (contexts.core.hasPlayerName && contexts.core.playerName.value == "Guest") || (contexts.core.hasPlayerName && contexts.core.playerName.value == "نام بازیکن"))
        {
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }
        // This runs after the check above, so it tests the name that may just have been replaced.
        // Any name containing this character is replaced, even one the player typed.
        if (contexts.core.hasPlayerName && contexts.core.playerName.value.Contains("م"))
        {
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }
        // With no name component at all, the display name becomes the first name.
        if (!contexts.core.hasPlayerName)
        {
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }
    }



}
