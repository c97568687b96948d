/*
 * Builds a feature that hands each service from the Service object to its own register system.
 * Children run in the order added, so the game config service comes first and the profile service
 * last. Each register system receives only its service and the contexts. The feature's Execute
 * simply defers to the base, which runs the children in that same order.
 */
using Entitas;

public class RegisterServiceFeature : Feature
{
    public RegisterServiceFeature(Contexts contexts, Service service) : base("RegisterServiceFeature")
    {
        // Positions in this list decide run order, so reordering these lines changes which service
        // is set first.
        Add(new RegisterGameConfigServiceSystem(contexts, service.GameConfigService));
        Add(new RegisterUnityViewServiceSystem(contexts, service.UnityViewService));
        Add(new RegisterInputServiceSystem(contexts, service.InputService));
        Add(new RegisterGoogleAuthenticateServiceSystem(contexts, service.GoogleAuthenticateService));
        Add(new RegisterMatchMakingServiceSystem(contexts, service.MatchMakingService));
        Add(new RegisterMultiPlayerServiceSystem(contexts, service.MultiPlayerService));
        Add(new RegisterSaveLoadServiceSystem(contexts, service.SaveLoadService));
        Add(new RegisterSoundServiceSystem(contexts, service.SoundService));
        Add(new RegisterLifeCycleService(contexts, service.LifeCycleService));
        Add(new RegisterAdHandlerServiceSystem(contexts, service.AdHandlerService));
        Add(new RegisterNotificationServiceSystem(contexts, service.NotificationService));
        Add(new RegisterPlayWithFriendService(contexts, service.PlayWithFriendService));
        Add(new RegisterChatServiceSystem(contexts, service.ChatService));
        Add(new RegisterAvatarService(contexts, service.AvatarService));
        // Uses the AnalyticService field of the Service object.
        Add(new RegisterAllAnalyticService (contexts, service.AnalyticService));
        Add(new RegisterCardBackServiceSystem(contexts, service.CardBackService));
        Add(new RegisterBluetoothServiceSystem(contexts, service.BluetoothService));
        Add(new RegisterProfileServiceSystem(contexts, service.ProfileService));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
