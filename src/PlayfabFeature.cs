/// <summary>
/// Runs the loading-off, forced-update and statistics systems in that order whenever the feature
/// executes.
/// </summary>
public class PlayfabFeature : Feature
{
    public PlayfabFeature(Contexts contexts) : base("PlayfabFeature")
    {
        Add(new TurnOffPlayfabLoadingWithPlayfabAuthenticateSystem(contexts));
        Add(new ShowForceUpdateWithPlayfabAuthenticateSystem(contexts));
        Add(new SetPlayfabStatisticsWithOwnedAvatarSystem(contexts));
    }
}
