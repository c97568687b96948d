using Entitas;

/// <summary>
/// Turns the matchmaking service callbacks into game and core state. The service calls every one
/// of them unchecked, so each is subscribed here.
/// </summary>
public class EmitMatchMakingServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitMatchMakingServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        var service = contexts.meta.matchMakingService.instance;
        // The local player id is its place in the room's participant list. Player 1 draws the
        // shared seed and sends it; the opponent gets it through the multiplayer service.
        service.onMatchFoundMessageReceive += () =>
        {
            contexts.core.ReplaceSelf(service.GetParticipantList().IndexOf(service.GetSelfParticipantList()) + 1);
            contexts.game.isMatchFoundMessageReceived = true;
            if (contexts.core.self.playerID == 1)
            {
                int seed = contexts.meta.gameConfigService.Service.GiveRandom();
                contexts.meta.multiPlayerService.instance.SendRandomSeedMessage(seed);
                contexts.core.ReplaceOnlineRandomSeed(seed);
            }
        };
        service.onReMatchRequestReceived += () =>
        {
            contexts.game.CreateEntity().isReMatchRequestReceived = true;
        };
        // The search timer goes with the search, so no bot match starts after a cancel.
        service.onCancelMatchMaking += () =>
        {
            contexts.game.isMatchMaking = false;
            contexts.game.CreateEntity().isCancelMatchMaking = true;
            if (contexts.core.hasMatchMakingTimer)
            {
                contexts.core.matchMakingTimerEntity.Destroy();
            }
        };
        service.onMatchMakingTimer += () =>
        {
            contexts.core.ReplaceMatchMakingTimer(0f);
        };
        // A random search may end in a bot match when no one is found; a friend match may not.
        service.onNormalMatchMakingStartAction += () =>
        {
            contexts.game.isBotMatchAllowed = true;
        };
        service.onVsFriendMatchMakingStartAction += () =>
        {
            contexts.game.isBotMatchAllowed = false;
        };
    }
}
