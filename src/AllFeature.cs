/*
 * Builds the game's root system by adding each feature to one Entitas Feature, which runs them in
 * the order listed here on every pass; all features share the same Contexts, and only
 * RegisterServiceFeature receives the Service.
 */
using Entitas;

public class AllFeature : Feature
{
	// All Features Here
	public AllFeature(Contexts contexts, Service service) : base("AllFeature")
	{
		Add(new TestForCardBack(contexts));
		
		// Service registration is added ahead of EmitServiceFeature and the gameplay features, so
		// it runs before them in each pass.
		Add(new RegisterServiceFeature(contexts, service));
		Add(new EmitServiceFeature(contexts));
		
		Add(new MainGameFeature(contexts));
		
		Add(new InstantiateBoardFeature(contexts));
		Add(new GamePlayMechanicsFeature(contexts));
	
		Add(new SoorFeature(contexts));

		Add(new MatchFinishFeature(contexts));
		Add(new PlayWithFriendFeature(contexts));
		Add(new GoogleAuthenticateFeature(contexts));
		Add(new MatchMakingFeature(contexts));
		Add(new MultiPlayerFeature(contexts));
    	Add(new BluetoothFeature(contexts));
		
		Add(new AbandonFeature(contexts));
		
		Add(new PlayerNameFeature(contexts));

		Add(new BakhiyehFeature(contexts));
		
		Add(new SceneListenerFeature(contexts));
		
		Add(new SoundFeature(contexts));
		Add(new AdFeature(contexts));
		Add(new FreeCoinFeature(contexts));

		Add(new BotFeature(contexts));
		Add(new NotificationFeature(contexts));
		Add(new ChatFeature(contexts));
		Add(new AvatarFeature(contexts));
		Add(new CardBackFeature(contexts));
		Add(new AnalyticFeature(contexts));
		Add(new WinsLeaderboardFeature(contexts));
		Add(new OfflineGameFeature(contexts));
		Add(new PlayfabFeature(contexts));
    Add(new AchievementFeature(contexts));
    Add(new ProfileFeature(contexts));

		// Event systems follow all gameplay features, so they react to changes made earlier in the
		// same pass before cleanup runs.
		Add(new CoreEventSystems(contexts));
		Add(new GameEventSystems(contexts));

		// Cleanup Always Should Be In LAST
		Add(new GameCleanupSystems(contexts));
		Add(new CoreCleanupSystems(contexts));
		Add(new InputCleanupSystems(contexts));
		// End Cleanup
		
		Add(new DisconnectFeature(contexts));
		
		
		

	}
}
