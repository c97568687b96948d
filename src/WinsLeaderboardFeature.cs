/// <summary>
/// Groups four systems around the player's win count, which run in the order they are added.
/// </summary>
public class WinsLeaderboardFeature : Feature
{
    public WinsLeaderboardFeature(Contexts contexts) : base("WinsLeaderboardFeature")
    {
        Add(new SetMyWinsOnInitializeSystem(contexts));
        Add(new IncreaseMyWinsWithWinerSystem(contexts));
        Add(new SetPrefsAndWinLeaderboardOnMyWinsSystem(contexts));
        Add(new SendMyWinsWithOnlineRandomSeedSystem(contexts));
    }
}
