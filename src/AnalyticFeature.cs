/*
 * Bundles the analytic reporting systems into one Entitas feature, so they initialize and execute
 * together in the order they are added. All but one are reactive systems that wait for a component
 * to be added to, or removed from, a core or game entity, then log straight to Fabric Answers.
 * SendAnalyticsWithAppOpenSystem instead logs once when the feature initializes.
 */
using Entitas;

public class AnalyticFeature : Feature
{
    public AnalyticFeature(Contexts contexts) : base("AnalyticFeature")
    {
        Add(new SendAnalyticsAvatarBoughtSystem(contexts));
        Add(new SendAnalyticCardBackUnlockedSystem(contexts));
        Add(new SendAnalyticsBanneroAdSystem(contexts));
        Add(new SendAnalyticsOnlineGameSystem(contexts));
        Add(new SendAnalyticSoundMuteSystem(contexts));
        Add(new SendAnalyticsVideoAdSystem(contexts));
        Add(new SendAnalyticsVideoAdCardBackSystem(contexts));
        Add(new SendAnalyticsVsBotGameSystem(contexts));
        Add(new SendAnalyticsWithAppOpenSystem(contexts));
        Add(new SendAnalyticsPlayfabAuthenticatedSystem(contexts));
        Add(new SendAnalyticsGoogleAuthenticatedSystem(contexts));
        Add(new SendAnalyticsEmojiSentSystem(contexts));
        Add(new SendAnalyticsOfflineMatchGameSystem(contexts));
        Add(new SendAnalyticsWithLevelEndSystem(contexts));
        Add(new SendAnalyticsBluetoothMatchSystem(contexts));
        Add(new SendAnalyticsCurrentAvatarSystem(contexts));
        Add(new SendAnalyticsCurrentCardBackSystem(contexts));
    }
}
