/// <summary>
/// Groups the three achievement systems into one feature, in the order they are added.
/// </summary>
public class AchievementFeature : Feature
{
    public AchievementFeature(Contexts contexts) : base("AchievementFeature")
    {
        Add(new Achievement10LooSystem(contexts));
        Add(new Achievement13ClubsForPlayer1System(contexts));
        Add(new Achievement13ClubsForPlayer2System(contexts));
    }
}
