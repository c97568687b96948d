/*
 * Gives MetaEntity typed members for each of the eighteen Meta service components, built on the
 * Entitas entity calls GetComponent, HasComponent, CreateComponent, AddComponent, ReplaceComponent
 * and RemoveComponent, each keyed by the MetaComponentsLookup index. Each component has a getter
 * that casts the stored component, a has-check, and Add, Replace and Remove methods. Add and
 * Replace get a component object from CreateComponent, write the supplied service into it, and
 * hand it to the entity. Most components keep the service in a field named instance, while
 * GameConfigService, LifeCycleService and SoundService use a field named Service. Each getter cast
 * must agree with the type at the same position in MetaComponentsLookup.componentTypes.
 */
using _Game.Scripts.Behaviour.AnalyticServices;
using _Game.Scripts.Behaviour.avatar;

/// <summary>
/// Entity type for the Meta context. It declares no fields; every member wraps a base Entity call
/// with a fixed index and a cast.
/// </summary>
public sealed class MetaEntity : Entitas.Entity {

    /// <summary>
    /// Reads the component at index 0 and casts it. The Entitas base GetComponent throws when the
    /// component is absent, so check hasAdHandlerService first when presence is not certain.
    /// </summary>
    public AdHandlerServiceComponent adHandlerService { get { return (AdHandlerServiceComponent)GetComponent(MetaComponentsLookup.AdHandlerService); } }
    public bool hasAdHandlerService { get { return HasComponent(MetaComponentsLookup.AdHandlerService); } }

    /// <summary>
    /// The Entitas base AddComponent throws when the entity already holds this component, so use
    /// ReplaceAdHandlerService when one may already be present.
    /// </summary>
    public void AddAdHandlerService(IAdHandlerService newInstance) {
        var index = MetaComponentsLookup.AdHandlerService;
        // CreateComponent pops an object from the entity's pool for this index when one is
        // available and otherwise constructs a new one. A pooled object can still carry an earlier
        // service until the next line overwrites it.
        var component = (AdHandlerServiceComponent)CreateComponent(index, typeof(AdHandlerServiceComponent));
        // The service is set before AddComponent so that listeners fired by the add already see
        // the new value.
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component exists. With none present it acts as an add; otherwise
    /// the base class swaps in the new object and returns the old one to the pool.
    /// AddAdHandlerService(a) followed by ReplaceAdHandlerService(b) leaves one component whose
    /// instance is b.
    /// </summary>
    public void ReplaceAdHandlerService(IAdHandlerService newInstance) {
        var index = MetaComponentsLookup.AdHandlerService;
        var component = (AdHandlerServiceComponent)CreateComponent(index, typeof(AdHandlerServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The Entitas base RemoveComponent throws when the component is absent, so guard with
    /// hasAdHandlerService where needed.
    /// </summary>
    public void RemoveAdHandlerService() {
        RemoveComponent(MetaComponentsLookup.AdHandlerService);
    }

    /// <summary>
    /// Index 1. The component class is AllAnalyticService itself, which holds an IAnalyticService
    /// in its instance field.
    /// </summary>
    public AllAnalyticService allAnalyticService { get { return (AllAnalyticService)GetComponent(MetaComponentsLookup.AllAnalyticService); } }
    public bool hasAllAnalyticService { get { return HasComponent(MetaComponentsLookup.AllAnalyticService); } }

    public void AddAllAnalyticService(IAnalyticService newInstance) {
        var index = MetaComponentsLookup.AllAnalyticService;
        // Same pooled-create, fill, then add order as the AdHandlerService methods.
        var component = (AllAnalyticService)CreateComponent(index, typeof(AllAnalyticService));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceAllAnalyticService(IAnalyticService newInstance) {
        var index = MetaComponentsLookup.AllAnalyticService;
        var component = (AllAnalyticService)CreateComponent(index, typeof(AllAnalyticService));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAllAnalyticService() {
        RemoveComponent(MetaComponentsLookup.AllAnalyticService);
    }

    /// <summary>
    /// Index 2. Casts to AvatarServiceComponent, the type listed at position 2 of componentTypes.
    /// </summary>
    public AvatarServiceComponent avatarService { get { return (AvatarServiceComponent)GetComponent(MetaComponentsLookup.AvatarService); } }
    public bool hasAvatarService { get { return HasComponent(MetaComponentsLookup.AvatarService); } }

    public void AddAvatarService(IAvatarService newInstance) {
        var index = MetaComponentsLookup.AvatarService;
        var component = (AvatarServiceComponent)CreateComponent(index, typeof(AvatarServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different IAvatarService swaps the whole component object, not just its
    /// field, so code holding the old component keeps seeing the old service.
    /// </summary>
    public void ReplaceAvatarService(IAvatarService newInstance) {
        var index = MetaComponentsLookup.AvatarService;
        var component = (AvatarServiceComponent)CreateComponent(index, typeof(AvatarServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveAvatarService() {
        RemoveComponent(MetaComponentsLookup.AvatarService);
    }

    /// <summary>
    /// Index 3. GetComponent throws if absent; test hasBluetoothService first.
    /// </summary>
    public BluetoothServiceComponent bluetoothService { get { return (BluetoothServiceComponent)GetComponent(MetaComponentsLookup.BluetoothService); } }
    public bool hasBluetoothService { get { return HasComponent(MetaComponentsLookup.BluetoothService); } }

    /// <summary>
    /// Throws in the base class if a BluetoothServiceComponent is already present.
    /// </summary>
    public void AddBluetoothService(IBluetoothService newInstance) {
        var index = MetaComponentsLookup.BluetoothService;
        var component = (BluetoothServiceComponent)CreateComponent(index, typeof(BluetoothServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceBluetoothService(IBluetoothService newInstance) {
        var index = MetaComponentsLookup.BluetoothService;
        var component = (BluetoothServiceComponent)CreateComponent(index, typeof(BluetoothServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveBluetoothService() {
        RemoveComponent(MetaComponentsLookup.BluetoothService);
    }

    /// <summary>
    /// Index 4, holding an ICardBackService in instance.
    /// </summary>
    public CardBackServiceComponent cardBackService { get { return (CardBackServiceComponent)GetComponent(MetaComponentsLookup.CardBackService); } }
    public bool hasCardBackService { get { return HasComponent(MetaComponentsLookup.CardBackService); } }

    public void AddCardBackService(ICardBackService newInstance) {
        var index = MetaComponentsLookup.CardBackService;
        var component = (CardBackServiceComponent)CreateComponent(index, typeof(CardBackServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component when it is missing and replaces it otherwise, so this is the call to use
    /// when repeated setup may run.
    /// </summary>
    public void ReplaceCardBackService(ICardBackService newInstance) {
        var index = MetaComponentsLookup.CardBackService;
        var component = (CardBackServiceComponent)CreateComponent(index, typeof(CardBackServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveCardBackService() {
        RemoveComponent(MetaComponentsLookup.CardBackService);
    }

    /// <summary>
    /// Index 5, the same index MetaMatcher.ChatService filters on.
    /// </summary>
    public ChatServiceComponent chatService { get { return (ChatServiceComponent)GetComponent(MetaComponentsLookup.ChatService); } }
    public bool hasChatService { get { return HasComponent(MetaComponentsLookup.ChatService); } }

    public void AddChatService(IChatService newInstance) {
        var index = MetaComponentsLookup.ChatService;
        var component = (ChatServiceComponent)CreateComponent(index, typeof(ChatServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new instance is written into a pooled or new component before ReplaceComponent runs, so
    /// replace listeners see the new chat service.
    /// </summary>
    public void ReplaceChatService(IChatService newInstance) {
        var index = MetaComponentsLookup.ChatService;
        var component = (ChatServiceComponent)CreateComponent(index, typeof(ChatServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveChatService() {
        RemoveComponent(MetaComponentsLookup.ChatService);
    }

    /// <summary>
    /// Index 6. This component stores its value in Service rather than instance, so Add and Replace
    /// take a parameter named newService.
    /// </summary>
    public GameConfigService gameConfigService { get { return (GameConfigService)GetComponent(MetaComponentsLookup.GameConfigService); } }
    public bool hasGameConfigService { get { return HasComponent(MetaComponentsLookup.GameConfigService); } }

    public void AddGameConfigService(IGameConfigService newService) {
        var index = MetaComponentsLookup.GameConfigService;
        var component = (GameConfigService)CreateComponent(index, typeof(GameConfigService));
        // Writes Service, the one field this component type uses for its value.
        component.Service = newService;
        AddComponent(index, component);
    }

    public void ReplaceGameConfigService(IGameConfigService newService) {
        var index = MetaComponentsLookup.GameConfigService;
        var component = (GameConfigService)CreateComponent(index, typeof(GameConfigService));
        component.Service = newService;
        ReplaceComponent(index, component);
    }

    public void RemoveGameConfigService() {
        RemoveComponent(MetaComponentsLookup.GameConfigService);
    }

    /// <summary>
    /// Index 7. The GoogleAuthenticateServiceComponent cast matches componentTypes[7].
    /// </summary>
    public GoogleAuthenticateServiceComponent googleAuthenticateService { get { return (GoogleAuthenticateServiceComponent)GetComponent(MetaComponentsLookup.GoogleAuthenticateService); } }
    public bool hasGoogleAuthenticateService { get { return HasComponent(MetaComponentsLookup.GoogleAuthenticateService); } }

    public void AddGoogleAuthenticateService(IGoogleAuthenticateService newInstance) {
        var index = MetaComponentsLookup.GoogleAuthenticateService;
        var component = (GoogleAuthenticateServiceComponent)CreateComponent(index, typeof(GoogleAuthenticateServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-replace for the authentication service; removal is a separate call below.
    /// </summary>
    public void ReplaceGoogleAuthenticateService(IGoogleAuthenticateService newInstance) {
        var index = MetaComponentsLookup.GoogleAuthenticateService;
        var component = (GoogleAuthenticateServiceComponent)CreateComponent(index, typeof(GoogleAuthenticateServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveGoogleAuthenticateService() {
        RemoveComponent(MetaComponentsLookup.GoogleAuthenticateService);
    }

    /// <summary>
    /// Index 8, holding an IInputService in instance.
    /// </summary>
    public InputServiceComponent inputService { get { return (InputServiceComponent)GetComponent(MetaComponentsLookup.InputService); } }
    public bool hasInputService { get { return HasComponent(MetaComponentsLookup.InputService); } }

    /// <summary>
    /// Throws in the base class when input service is already attached.
    /// </summary>
    public void AddInputService(IInputService newInstance) {
        var index = MetaComponentsLookup.InputService;
        var component = (InputServiceComponent)CreateComponent(index, typeof(InputServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceInputService(IInputService newInstance) {
        var index = MetaComponentsLookup.InputService;
        var component = (InputServiceComponent)CreateComponent(index, typeof(InputServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveInputService() {
        RemoveComponent(MetaComponentsLookup.InputService);
    }

    /// <summary>
    /// Index 9. Like GameConfigService, this component class lacks the Component suffix and uses
    /// the Service field.
    /// </summary>
    public LifeCycleService lifeCycleService { get { return (LifeCycleService)GetComponent(MetaComponentsLookup.LifeCycleService); } }
    public bool hasLifeCycleService { get { return HasComponent(MetaComponentsLookup.LifeCycleService); } }

    public void AddLifeCycleService(ILifeCycleService newService) {
        var index = MetaComponentsLookup.LifeCycleService;
        var component = (LifeCycleService)CreateComponent(index, typeof(LifeCycleService));
        component.Service = newService;
        AddComponent(index, component);
    }

    /// <summary>
    /// After a replace, lifeCycleService.Service refers to newService.
    /// </summary>
    public void ReplaceLifeCycleService(ILifeCycleService newService) {
        var index = MetaComponentsLookup.LifeCycleService;
        var component = (LifeCycleService)CreateComponent(index, typeof(LifeCycleService));
        component.Service = newService;
        ReplaceComponent(index, component);
    }

    public void RemoveLifeCycleService() {
        RemoveComponent(MetaComponentsLookup.LifeCycleService);
    }

    /// <summary>
    /// Index 10, holding an IMatchMakingService in instance.
    /// </summary>
    public MatchMakingServiceComponent matchMakingService { get { return (MatchMakingServiceComponent)GetComponent(MetaComponentsLookup.MatchMakingService); } }
    public bool hasMatchMakingService { get { return HasComponent(MetaComponentsLookup.MatchMakingService); } }

    public void AddMatchMakingService(IMatchMakingService newInstance) {
        var index = MetaComponentsLookup.MatchMakingService;
        var component = (MatchMakingServiceComponent)CreateComponent(index, typeof(MatchMakingServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call whether or not matchmaking is already attached.
    /// </summary>
    public void ReplaceMatchMakingService(IMatchMakingService newInstance) {
        var index = MetaComponentsLookup.MatchMakingService;
        var component = (MatchMakingServiceComponent)CreateComponent(index, typeof(MatchMakingServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchMakingService() {
        RemoveComponent(MetaComponentsLookup.MatchMakingService);
    }

    /// <summary>
    /// Index 11. The cast matches componentTypes[11].
    /// </summary>
    public MultiPlayerServiceComponent multiPlayerService { get { return (MultiPlayerServiceComponent)GetComponent(MetaComponentsLookup.MultiPlayerService); } }
    public bool hasMultiPlayerService { get { return HasComponent(MetaComponentsLookup.MultiPlayerService); } }

    public void AddMultiPlayerService(IMultiPlayerService newInstance) {
        var index = MetaComponentsLookup.MultiPlayerService;
        var component = (MultiPlayerServiceComponent)CreateComponent(index, typeof(MultiPlayerServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-replace for the multiplayer service; RemoveMultiPlayerService throws when nothing is
    /// attached.
    /// </summary>
    public void ReplaceMultiPlayerService(IMultiPlayerService newInstance) {
        var index = MetaComponentsLookup.MultiPlayerService;
        var component = (MultiPlayerServiceComponent)CreateComponent(index, typeof(MultiPlayerServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveMultiPlayerService() {
        RemoveComponent(MetaComponentsLookup.MultiPlayerService);
    }

    /// <summary>
    /// Index 12. NotificationService has no Component suffix, yet it uses the instance field rather
    /// than Service.
    /// </summary>
    public NotificationService notificationService { get { return (NotificationService)GetComponent(MetaComponentsLookup.NotificationService); } }
    public bool hasNotificationService { get { return HasComponent(MetaComponentsLookup.NotificationService); } }

    public void AddNotificationService(INotificationService newInstance) {
        var index = MetaComponentsLookup.NotificationService;
        var component = (NotificationService)CreateComponent(index, typeof(NotificationService));
        // Writes instance, not Service, despite the class name pattern it shares with the
        // Service-field components.
        component.instance = newInstance;
        AddComponent(index, component);
    }

    public void ReplaceNotificationService(INotificationService newInstance) {
        var index = MetaComponentsLookup.NotificationService;
        var component = (NotificationService)CreateComponent(index, typeof(NotificationService));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveNotificationService() {
        RemoveComponent(MetaComponentsLookup.NotificationService);
    }

    /// <summary>
    /// Index 13, holding an IPlayWithFriendService in instance.
    /// </summary>
    public PlayWithFriendServiceComponent playWithFriendService { get { return (PlayWithFriendServiceComponent)GetComponent(MetaComponentsLookup.PlayWithFriendService); } }
    public bool hasPlayWithFriendService { get { return HasComponent(MetaComponentsLookup.PlayWithFriendService); } }

    public void AddPlayWithFriendService(IPlayWithFriendService newInstance) {
        var index = MetaComponentsLookup.PlayWithFriendService;
        var component = (PlayWithFriendServiceComponent)CreateComponent(index, typeof(PlayWithFriendServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the component at index 13, or adds one if absent.
    /// </summary>
    public void ReplacePlayWithFriendService(IPlayWithFriendService newInstance) {
        var index = MetaComponentsLookup.PlayWithFriendService;
        var component = (PlayWithFriendServiceComponent)CreateComponent(index, typeof(PlayWithFriendServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemovePlayWithFriendService() {
        RemoveComponent(MetaComponentsLookup.PlayWithFriendService);
    }

    /// <summary>
    /// Index 14. The cast matches componentTypes[14].
    /// </summary>
    public ProfileServiceComponent profileService { get { return (ProfileServiceComponent)GetComponent(MetaComponentsLookup.ProfileService); } }
    public bool hasProfileService { get { return HasComponent(MetaComponentsLookup.ProfileService); } }

    public void AddProfileService(IProfileService newInstance) {
        var index = MetaComponentsLookup.ProfileService;
        var component = (ProfileServiceComponent)CreateComponent(index, typeof(ProfileServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-replace for the profile service.
    /// </summary>
    public void ReplaceProfileService(IProfileService newInstance) {
        var index = MetaComponentsLookup.ProfileService;
        var component = (ProfileServiceComponent)CreateComponent(index, typeof(ProfileServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveProfileService() {
        RemoveComponent(MetaComponentsLookup.ProfileService);
    }

    /// <summary>
    /// Index 15, holding an ISaveLoadService in instance.
    /// </summary>
    public SaveLoadServiceComponent saveLoadService { get { return (SaveLoadServiceComponent)GetComponent(MetaComponentsLookup.SaveLoadService); } }
    public bool hasSaveLoadService { get { return HasComponent(MetaComponentsLookup.SaveLoadService); } }

    public void AddSaveLoadService(ISaveLoadService newInstance) {
        var index = MetaComponentsLookup.SaveLoadService;
        var component = (SaveLoadServiceComponent)CreateComponent(index, typeof(SaveLoadServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-replace for the save/load service; check hasSaveLoadService before reading the
    /// getter.
    /// </summary>
    public void ReplaceSaveLoadService(ISaveLoadService newInstance) {
        var index = MetaComponentsLookup.SaveLoadService;
        var component = (SaveLoadServiceComponent)CreateComponent(index, typeof(SaveLoadServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    public void RemoveSaveLoadService() {
        RemoveComponent(MetaComponentsLookup.SaveLoadService);
    }

    /// <summary>
    /// Index 16, the third component class here that keeps its value in Service.
    /// </summary>
    public SoundService soundService { get { return (SoundService)GetComponent(MetaComponentsLookup.SoundService); } }
    public bool hasSoundService { get { return HasComponent(MetaComponentsLookup.SoundService); } }

    public void AddSoundService(ISoundService newService) {
        var index = MetaComponentsLookup.SoundService;
        var component = (SoundService)CreateComponent(index, typeof(SoundService));
        component.Service = newService;
        AddComponent(index, component);
    }

    /// <summary>
    /// After ReplaceSoundService(s), soundService.Service is s.
    /// </summary>
    public void ReplaceSoundService(ISoundService newService) {
        var index = MetaComponentsLookup.SoundService;
        var component = (SoundService)CreateComponent(index, typeof(SoundService));
        component.Service = newService;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundService() {
        RemoveComponent(MetaComponentsLookup.SoundService);
    }

    /// <summary>
    /// Index 17, the last constant, one below TotalComponents.
    /// </summary>
    public UnityViewServiceComponent unityViewService { get { return (UnityViewServiceComponent)GetComponent(MetaComponentsLookup.UnityViewService); } }
    public bool hasUnityViewService { get { return HasComponent(MetaComponentsLookup.UnityViewService); } }

    public void AddUnityViewService(IUnityViewService newInstance) {
        var index = MetaComponentsLookup.UnityViewService;
        var component = (UnityViewServiceComponent)CreateComponent(index, typeof(UnityViewServiceComponent));
        component.instance = newInstance;
        AddComponent(index, component);
    }

    /// <summary>
    /// Add-or-replace for the view service, following the same create-fill-replace order as every
    /// other Replace method.
    /// </summary>
    public void ReplaceUnityViewService(IUnityViewService newInstance) {
        var index = MetaComponentsLookup.UnityViewService;
        var component = (UnityViewServiceComponent)CreateComponent(index, typeof(UnityViewServiceComponent));
        component.instance = newInstance;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in the base class when no UnityViewServiceComponent is attached.
    /// </summary>
    public void RemoveUnityViewService() {
        RemoveComponent(MetaComponentsLookup.UnityViewService);
    }
}
