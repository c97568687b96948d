/*
 * Entry point that wires the Entitas ECS into Unity. Awake publishes this object as a static
 * singleton. Start seeds Unity's random generator, gathers the service components on this
 * GameObject into one Service bundle, then builds and initializes the AllFeature systems. Update
 * runs those systems once per frame. ResetGameContext clears match state between games, and the
 * remaining public methods set flags or open pages, mostly for test or UI use.
 */
using UnityEngine;
using Entitas;
using Entitas.VisualDebugging.Unity;

public class GameManager : MonoBehaviour
{

    public Systems systems;
    public Contexts contexts;
    /// <summary>
    /// Assigned in Awake, so it is set before any Start runs; if a second GameManager wakes, it
    /// overwrites this.
    /// </summary>
    public static GameManager instance;
    public int randomInitiInt;

    //build
    public bool isBuildForGoogle;
    public bool isBuildForBazar;
    public bool isBuildForMyket;

    //for balance adAvailability
    public int adRequestCounter;
    private void Awake()
    {
        instance = this;
    }
    /// <summary>
    /// Destroys card views first, then turns reactive systems off around the reset so they do not
    /// react while every game entity is destroyed. Only two unique entities in the core context are
    /// removed; the rest of core survives.
    /// </summary>
    public void ResetGameContext()
    {
        GetComponent<UnityViewService>().DestroyCardFabs();

        systems.DeactivateReactiveSystems();
        contexts.game.Reset();
        systems.ActivateReactiveSystems();

        // create Scene entity
        Contexts.sharedInstance.game.isCreateSceneListener = true;

        // These unique entities may not exist, for example before any online match, so each one is
        // checked for null before it is destroyed.
        if (Contexts.sharedInstance.core.onlineRandomSeedEntity != null)
            Contexts.sharedInstance.core.onlineRandomSeedEntity.Destroy();

        if (Contexts.sharedInstance.core.selfEntity != null)
            Contexts.sharedInstance.core.selfEntity.Destroy();
    }
    void Start()
    {
        Fabric.Runtime.Fabric.Initialize();

        // The int overload excludes the maximum, so the seed is in 1..9999. It is kept in a field
        // so it can be read back later.
        randomInitiInt = Random.Range(1, 10000);
        Random.InitState(randomInitiInt);

        contexts = Contexts.sharedInstance;
        // The arguments are positional and must follow the constructor's order. GetComponent
        // returns null for any component missing from this GameObject.
        Service service = new Service(
            GetComponent<UnityGameConfigServiceSystem>(),//   GameConfigService,
            GetComponent<UnityViewService>(),//   UnityViewService,
            GetComponent<InputService>(),//InputService,
            GetComponent<GoogleAuthenticateService>(),//   iGoogleAuthenticateService,
            GetComponent<GoogleMatchMakingService>(),//  iMatchMakingService,
            GetComponent<SaveLoadService>(),//  iSaveLoadService,
            new GoogleMultiPlayerService(),//  iMultiPlayerService,
            GetComponent<MasterAudioSoundService>(),//   SoundService,
            GetComponent<UnityLifeCycleService>(),//   iLifeCycleService,
            GetComponent<AdHandlerService>(),//   iAdHandlerService,
            GetComponent<EasyMobileNotificationService>(),//   iNotificationService,
            GetComponent<PlayWithFriendService>(),//   PlayWithFriendService,
            GetComponent<ChatService>(),//  ChatService,
            GetComponent<AvatarService>(),//  AvatarService
            GetComponent<UnityAllAnalycticService>(),//  AnalyticService
            GetComponent<CardBackService>(),//CardBackService
            GetComponent<BluetoothService>(),//BluetoothService
            GetComponent<ProfileService>());//ProfileService

        systems = new AllFeature(
                contexts,
                service);

        // Start runs before the first Update, so Initialize always runs before Execute.
        systems.Initialize();
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

    }
    // Update is called once per frame
    void Update()
    {
        // Cleanup runs after Execute so that systems can still use entities that are flagged for
        // cleanup during the same frame.
        systems.Execute();
        systems.Cleanup();
    }
    public void StartGameTest()
    {
        contexts.game.isGameStart = true;
    }
    public void OpenRatePage()
    {
        if (isBuildForGoogle)
            Application.OpenURL("https://play.google.com/store/apps/details?id=ir.sollevik.IranianCharBarg");
    }
    public void TestEditorStart()
    {
        contexts.game.isBotMatchAllowed = true;
        contexts.core.ReplaceMatchMakingTimer(0f);
        GetComponent<UnityGameConfigServiceSystem>()._timeBeforeMatchVSBOt = 2;
    }
    public void TestCardBackAllowed()
    {
        // Clearing the flag first and then setting it removes the component and adds it again, so
        // systems that watch for it being added fire even if it was already set.
        contexts.core.isUnlockingCardBackAllowed = false;
        contexts.core.isUnlockingCardBackAllowed = true;
    }
    public void TestIncreaseAch()
    {
        contexts.core.ReplaceOwnedCardBack(contexts.core.ownedCardBack.ownedCardIndexes + ",Q");
        // Destroying the existing unique entity makes the Replace below create a new one, so the
        // component counts as added rather than replaced.
        if(contexts.core.hasCardBackRewardedFromVideo)
                    contexts.core.cardBackRewardedFromVideoEntity.Destroy();
        contexts.core.ReplaceCardBackRewardedFromVideo(1);
    }
    public void CancelOnlineLoading()
    {
        // Leaves the room before resetting, so the reset does not run while the player is still in
        // the room.
        contexts.meta.matchMakingService.instance.LeaveRoom();
        ResetGameContext();
    }

    public void OpenBazarGPGSPage()
    {
        Application.OpenURL("https://cafebazaar.ir/app/com.google.android.play.games/?l=fa");
    }
    public void OpenContactUs()
    {
        Application.OpenURL("https://contact.example/forms/contact-us");
    }
    public void TestTurnOffTapsell(bool isOn)
    {
        MyHamNavaTapsell.insatnce.isAvailableAd = isOn;
    }
    public void TestTurnOffAdmob(bool isOn)
    {
        MyAdmobInterstitial.instance.isAdmobInterstitialReady = isOn;
    }
}
