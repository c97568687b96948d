public class WinsLeaderboardFeature : Feature
{
    public WinsLeaderboardFeature(Contexts contexts) : base("WinsLeaderboardFeature")
    {
    }
}
