/*
 * Holds the game's eighteen service interfaces in a single object, so GameManager can pass them
 * all to AllFeature in one argument. Each field is public and can be changed, and each one keeps
 * exactly what the constructor was given.
 */
using UnityEngine;

public class Service
{
    public IGameConfigService GameConfigService;
    public IUnityViewService UnityViewService;
    public IInputService InputService;
    public IGoogleAuthenticateService GoogleAuthenticateService;
    public IMatchMakingService MatchMakingService;
    public ISaveLoadService SaveLoadService;
    public IMultiPlayerService MultiPlayerService;
    public ISoundService SoundService;
    public ILifeCycleService LifeCycleService;
    public IAdHandlerService AdHandlerService;
    public INotificationService NotificationService;
    public IPlayWithFriendService PlayWithFriendService;
    public IChatService ChatService;
    public IAvatarService AvatarService;
    public IAnalyticService AnalyticService;
    public ICardBackService CardBackService;
    public IBluetoothService BluetoothService;
    public IProfileService ProfileService;

    /// <summary>
    /// Copies every parameter into the field of the same interface type. There are no null checks,
    /// so a missing component stays null until some code uses it. Parameters of different
    /// interfaces cannot be swapped without a compile error.
    /// </summary>
    public Service(IGameConfigService gameConfigService, IUnityViewService unityViewService, IInputService inputService, IGoogleAuthenticateService iGoogleAuthenticateService,
                    IMatchMakingService iMatchMakingService, ISaveLoadService iSaveLoadService,
                    IMultiPlayerService iMultiPlayerService, ISoundService iSoundService,
                    ILifeCycleService iLifeCycleService, IAdHandlerService iAdHandlerService, INotificationService iNotificationService,
                    IPlayWithFriendService playWithFriendService, IChatService chatService,
                    IAvatarService avatarService, IAnalyticService analyticService, ICardBackService cardBackService, IBluetoothService bluetoothService,
                    IProfileService profileService )
    {
        GameConfigService = gameConfigService;
        UnityViewService = unityViewService;
        InputService = inputService;
        GoogleAuthenticateService = iGoogleAuthenticateService;
        MatchMakingService = iMatchMakingService;
        SaveLoadService = iSaveLoadService;
        MultiPlayerService = iMultiPlayerService;
        SoundService = iSoundService;
        LifeCycleService = iLifeCycleService;
        AdHandlerService = iAdHandlerService;
        NotificationService = iNotificationService;
        PlayWithFriendService = playWithFriendService;
        ChatService = chatService;
        AvatarService = avatarService;
        AnalyticService = analyticService;
        CardBackService = cardBackService;
        BluetoothService = bluetoothService;
        ProfileService = profileService;
    }
}
