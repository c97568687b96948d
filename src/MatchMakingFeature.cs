/// <summary>
/// Groups three matchmaking systems, executed in the order they are added: timer removal and game
/// start on the online seed, then menu hiding.
/// </summary>
public class MatchMakingFeature : Feature
{
    public MatchMakingFeature(Contexts contexts) : base("MatchMakingFeature")
    {
        Add(new RemoveMatchmakingTimerWIthOnlineRandomSeedSystem(contexts));
        Add(new StartGameWithOnlineRandomSeedSystem(contexts));
        Add(new SetMenuOffWithGameStartSystem(contexts));
    }
}
