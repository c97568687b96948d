/*
 * Maps each core component kind to a fixed integer index, a text name and a runtime Type, held as
 * three parallel tables that line up by position. The index constants run from 0 to 142 with no
 * gaps, so componentNames[i] and componentTypes[i] describe the kind whose constant equals i.
 * TotalComponents gives the length of both arrays. The class holds data only and runs no logic, so
 * correctness rests entirely on keeping the constants, the names and the types in the same order.
 */
using _Game.Scripts.Behaviour.avatar;

/// <summary>
/// Being static and holding only constants and readonly arrays, the class has no instance state and
/// needs no setup. The array initializers run when the type is first touched, so any member can be
/// read at any time.
/// </summary>
public static class CoreComponentsLookup {

    /// <summary>
    /// Index 0 starts a dense, zero-based range, so every constant can be used directly as a
    /// position in either array. Because these are public const fields, C# copies their values into
    /// each assembly that reads them at compile time. Renumbering therefore requires rebuilding
    /// those assemblies, or they keep using the old numbers.
    /// </summary>
    public const int Abandon = 0;
    /// <summary>
    /// Many kinds come as a value kind followed by its Listener kind at the next index, here 0 and
    /// 1. The Listener is matched by componentNames[1] "AbandonListener" and componentTypes[1]
    /// AbandonListenerComponent.
    /// </summary>
    public const int AbandonListener = 1;
    public const int AdAlreadyBeinDownloaded = 2;
    public const int AdAlreadyBeinDownloadedListener = 3;
    /// <summary>
    /// Up to index 5, each value kind sits at an even index and its Listener at the odd one after
    /// it. BannerAdPriority at 6 ends that alternation.
    /// </summary>
    public const int AlreadyRewardedFromRate = 4;
    public const int AlreadyRewardedFromRateListener = 5;
    /// <summary>
    /// BannerAdPriority has no Listener entry, so the pairing is not a rule. The next constant,
    /// BuyAvatarRequest, takes 7 directly, which means no lookup may assume that value kinds fill
    /// even slots and listeners fill odd ones.
    /// </summary>
    public const int BannerAdPriority = 6;
    public const int BuyAvatarRequest = 7;
    public const int BuyAvatarRequestListener = 8;
    public const int BuyAvatarSuccessful = 9;
    /// <summary>
    /// For most kinds the type name is the constant name plus the suffix Component. Here, though,
    /// componentTypes[10] is CardBackNotificationAllowed with no suffix, so a type name cannot be
    /// built by appending text to componentNames[i]; read componentTypes instead.
    /// </summary>
    public const int CardBackNotificationAllowed = 10;
    public const int CardBackNotificationAllowedListener = 11;
    public const int CardBackPanel = 12;
    public const int CardBackRewardedFromVideo = 13;
    public const int CardBackRewardedFromVideoListener = 14;
    public const int ConnectToGooglePlease = 15;
    public const int ConnectToGooglePleaseListener = 16;
    public const int CurrentAvatar = 17;
    public const int CurrentAvatarListener = 18;
    public const int CurrentCardBack = 19;
    public const int CurrentCardBackListener = 20;
    /// <summary>
    /// DeltaTime at 21 stands alone, with no Listener kind after it. DisplayName at 22 follows
    /// directly.
    /// </summary>
    public const int DeltaTime = 21;
    /// <summary>
    /// DisplayName at 22 is another kind whose type, DisplayName, carries no Component suffix. Its
    /// listener at 23 does carry it (DisplayNameListenerComponent).
    /// </summary>
    public const int DisplayName = 22;
    public const int DisplayNameListener = 23;
    public const int DownloadGPGS = 24;
    public const int DownloadGPGSListener = 25;
    public const int FreeCoinPanelPrizeForRate = 26;
    public const int FreeCoinPanelPrizeForRateListener = 27;
    public const int FriendPlayWithFriendNumber = 28;
    public const int FriendPlayWithFriendNumberListener = 29;
    public const int GoogleAuthenticated = 30;
    public const int GoogleAuthenticatedListener = 31;
    public const int InstagramClicked = 32;
    /// <summary>
    /// InternetAvailable opens a triple of value, Listener and RemovedListener kinds at 33, 34 and
    /// 35. The same three-part shape repeats for MusicEnable, MuteChat, MyProfilePublic,
    /// OpponentProfilePublic, ReferraledByPlayer, ReMatchRequest, SfxSoundEnable and
    /// UnlockingCardBackAllowed.
    /// </summary>
    public const int InternetAvailable = 33;
    public const int InternetAvailableListener = 34;
    public const int InternetAvailableRemovedListener = 35;
    public const int InternetDisconnected = 36;
    public const int InternetDisconnectedListener = 37;
    public const int MainMenuCore = 38;
    public const int MainMenuCoreListener = 39;
    public const int ManualChangeTurn = 40;
    /// <summary>
    /// MatchMakingTimer at 41 maps to the unsuffixed type MatchMakingTimer. Like ManualChangeTurn
    /// at 40, it has no Listener kind after it.
    /// </summary>
    public const int MatchMakingTimer = 41;
    public const int MusicEnable = 42;
    public const int MusicEnableListener = 43;
    public const int MusicEnableRemovedListener = 44;
    public const int MuteChat = 45;
    public const int MuteChatListener = 46;
    public const int MuteChatRemovedListener = 47;
    public const int MyInstagram = 48;
    public const int MyInstagramListener = 49;
    public const int MyPlayWithFriendNumber = 50;
    public const int MyPlayWithFriendNumberListener = 51;
    public const int MyProfilePublic = 52;
    public const int MyProfilePublicListener = 53;
    public const int MyProfilePublicRemovedListener = 54;
    public const int MyState = 55;
    public const int MyStateListener = 56;
    public const int MyTelegram = 57;
    public const int MyTelegramListener = 58;
    public const int MyWins = 59;
    public const int MyWinsListener = 60;
    public const int NoInternet = 61;
    public const int NoInternetListener = 62;
    public const int OfflineGameClicked = 63;
    /// <summary>
    /// OnlinePlayer and OnlinePlayerId take 64 and 65, both with unsuffixed types. The Listener for
    /// OnlinePlayer sits at 66, after OnlinePlayerId rather than right after its own value kind, so
    /// a listener is not always at its value index plus one.
    /// </summary>
    public const int OnlinePlayer = 64;
    public const int OnlinePlayerId = 65;
    public const int OnlinePlayerListener = 66;
    public const int OnlineRandomSeed = 67;
    public const int OpponentAvatar = 68;
    public const int OpponentAvatarListener = 69;
    public const int OpponentCardBack = 70;
    public const int OpponentCardBackListener = 71;
    public const int OpponentInstagram = 72;
    public const int OpponentInstagramListener = 73;
    public const int OpponentName = 74;
    public const int OpponentNameListener = 75;
    public const int OpponentProfilePublic = 76;
    public const int OpponentProfilePublicListener = 77;
    public const int OpponentProfilePublicRemovedListener = 78;
    public const int OpponentState = 79;
    public const int OpponentStateListener = 80;
    public const int OpponentTelegram = 81;
    public const int OpponentTelegramListener = 82;
    public const int OpponentWins = 83;
    public const int OpponentWinsListener = 84;
    public const int OwnedAvatars = 85;
    public const int OwnedAvatarsListener = 86;
    public const int OwnedCardBack = 87;
    public const int OwnedCardBackListener = 88;
    public const int PlayBannerAd = 89;
    public const int PlayerName = 90;
    public const int PlayerNameListener = 91;
    public const int PlayerStatistics = 92;
    /// <summary>
    /// Across 93 to 110 the Playfab-prefixed kinds mix type spellings. Indices 93 to 95, 97, 98,
    /// 100 to 103 and 105 use bare type names such as PlayfabAuthenticate, while 96, 99, 104 and
    /// 106 to 110 use the Component suffix.
    /// </summary>
    public const int PlayfabAuthenticate = 93;
    public const int PlayfabCatalogItems = 94;
    public const int PlayfabCatalogVersion = 95;
    /// <summary>
    /// The constant named Playfab, index 96, pairs with componentNames[96] "Playfab" and
    /// componentTypes[96] PlayfabComponent. A search for a type named exactly Playfab would
    /// therefore not find this kind.
    /// </summary>
    public const int Playfab = 96;
    public const int PlayfabEntityToken = 97;
    public const int PlayfabId = 98;
    public const int PlayfabIdListener = 99;
    public const int PlayfabNewPlayer = 100;
    public const int PlayfabSerializerPlugin = 101;
    public const int PlayfabStoreId = 102;
    public const int PlayfabStoreItems = 103;
    public const int PlayfabStoreItemsListener = 104;
    public const int PlayfabTitleData = 105;
    public const int PlayfabUserData = 106;
    public const int PlayfabUserInventory = 107;
    public const int PlayfabUserInventoryListener = 108;
    public const int PlayfabVirtualCurrency = 109;
    public const int PlayfabVirtualCurrencyRechargeTime = 110;
    public const int PlayVideoAd = 111;
    public const int PlayVideoAdForCardBack = 112;
    public const int PlayWithFriendClicked = 113;
    public const int PleaseCancelMatchMaking = 114;
    public const int PleaseCancelMatchMakingListener = 115;
    public const int RateFreeCoin = 116;
    public const int ReferraledByPlayer = 117;
    public const int ReferraledByPlayerListener = 118;
    public const int ReferraledByPlayerRemovedListener = 119;
    public const int ReMatchRequest = 120;
    public const int ReMatchRequestListener = 121;
    public const int ReMatchRequestRemovedListener = 122;
    public const int ResetGameContext = 123;
    public const int ResetGameContextListener = 124;
    public const int SarbazSoorAvailable = 125;
    /// <summary>
    /// Self at 126 maps to SelfComponent and has no Listener. The SfxSoundEnable triple follows at
    /// 127 to 129, and its value type SfxSoundEnable is unsuffixed.
    /// </summary>
    public const int Self = 126;
    public const int SfxSoundEnable = 127;
    public const int SfxSoundEnableListener = 128;
    public const int SfxSoundEnableRemovedListener = 129;
    public const int StateClicked = 130;
    public const int TelegramClicked = 131;
    public const int Timer = 132;
    public const int TimerListener = 133;
    public const int UnlockingCardBackAllowed = 134;
    public const int UnlockingCardBackAllowedListener = 135;
    public const int UnlockingCardBackAllowedRemovedListener = 136;
    public const int VideoAdAlreadyBeingDownloaded = 137;
    public const int VideoAdAlreadyBeingDownloadedListener = 138;
    /// <summary>
    /// Winner at 139 is the last kind with an unsuffixed type name (Winner). Its listener at 140,
    /// and both YouGotAbandon kinds after it, use the Component suffix.
    /// </summary>
    public const int Winner = 139;
    public const int WinnerListener = 140;
    public const int YouGotAbandon = 141;
    /// <summary>
    /// YouGotAbandonListener at 142 is the highest index. A kind added after it would take 143, and
    /// TotalComponents and both arrays would have to grow in the same step.
    /// </summary>
    public const int YouGotAbandonListener = 142;

    /// <summary>
    /// TotalComponents is the highest index plus one (142 + 1 = 143) and also the entry count of
    /// each array. Any code that sizes storage by it or loops from 0 up to it depends on that
    /// equality, and an index at or above 143 lies outside both arrays.
    /// </summary>
    public const int TotalComponents = 143;

    /// <summary>
    /// componentNames[i] spells the constant whose value is i exactly as the constant is named; for
    /// example, componentNames[17] is "CurrentAvatar" because CurrentAvatar is 17. The readonly
    /// modifier fixes only the array reference, not its elements. Assigning to an element would
    /// detach that name from its index for every reader for the rest of the run.
    /// </summary>
    public static readonly string[] componentNames = {
        "Abandon",
        "AbandonListener",
        "AdAlreadyBeinDownloaded",
        "AdAlreadyBeinDownloadedListener",
        "AlreadyRewardedFromRate",
        "AlreadyRewardedFromRateListener",
        "BannerAdPriority",
        "BuyAvatarRequest",
        "BuyAvatarRequestListener",
        "BuyAvatarSuccessful",
        "CardBackNotificationAllowed",
        "CardBackNotificationAllowedListener",
        "CardBackPanel",
        "CardBackRewardedFromVideo",
        "CardBackRewardedFromVideoListener",
        "ConnectToGooglePlease",
        "ConnectToGooglePleaseListener",
        "CurrentAvatar",
        "CurrentAvatarListener",
        "CurrentCardBack",
        "CurrentCardBackListener",
        "DeltaTime",
        "DisplayName",
        "DisplayNameListener",
        "DownloadGPGS",
        "DownloadGPGSListener",
        "FreeCoinPanelPrizeForRate",
        "FreeCoinPanelPrizeForRateListener",
        "FriendPlayWithFriendNumber",
        "FriendPlayWithFriendNumberListener",
        "GoogleAuthenticated",
        "GoogleAuthenticatedListener",
        "InstagramClicked",
        "InternetAvailable",
        "InternetAvailableListener",
        "InternetAvailableRemovedListener",
        "InternetDisconnected",
        "InternetDisconnectedListener",
        "MainMenuCore",
        "MainMenuCoreListener",
        "ManualChangeTurn",
        "MatchMakingTimer",
        "MusicEnable",
        "MusicEnableListener",
        "MusicEnableRemovedListener",
        "MuteChat",
        "MuteChatListener",
        "MuteChatRemovedListener",
        "MyInstagram",
        "MyInstagramListener",
        "MyPlayWithFriendNumber",
        "MyPlayWithFriendNumberListener",
        "MyProfilePublic",
        "MyProfilePublicListener",
        "MyProfilePublicRemovedListener",
        "MyState",
        "MyStateListener",
        "MyTelegram",
        "MyTelegramListener",
        "MyWins",
        "MyWinsListener",
        "NoInternet",
        "NoInternetListener",
        "OfflineGameClicked",
        "OnlinePlayer",
        "OnlinePlayerId",
        "OnlinePlayerListener",
        "OnlineRandomSeed",
        "OpponentAvatar",
        "OpponentAvatarListener",
        "OpponentCardBack",
        "OpponentCardBackListener",
        "OpponentInstagram",
        "OpponentInstagramListener",
        "OpponentName",
        "OpponentNameListener",
        "OpponentProfilePublic",
        "OpponentProfilePublicListener",
        "OpponentProfilePublicRemovedListener",
        "OpponentState",
        "OpponentStateListener",
        "OpponentTelegram",
        "OpponentTelegramListener",
        "OpponentWins",
        "OpponentWinsListener",
        "OwnedAvatars",
        "OwnedAvatarsListener",
        "OwnedCardBack",
        "OwnedCardBackListener",
        "PlayBannerAd",
        "PlayerName",
        "PlayerNameListener",
        "PlayerStatistics",
        "PlayfabAuthenticate",
        "PlayfabCatalogItems",
        "PlayfabCatalogVersion",
        "Playfab",
        "PlayfabEntityToken",
        "PlayfabId",
        "PlayfabIdListener",
        "PlayfabNewPlayer",
        "PlayfabSerializerPlugin",
        "PlayfabStoreId",
        "PlayfabStoreItems",
        "PlayfabStoreItemsListener",
        "PlayfabTitleData",
        "PlayfabUserData",
        "PlayfabUserInventory",
        "PlayfabUserInventoryListener",
        "PlayfabVirtualCurrency",
        "PlayfabVirtualCurrencyRechargeTime",
        "PlayVideoAd",
        "PlayVideoAdForCardBack",
        "PlayWithFriendClicked",
        "PleaseCancelMatchMaking",
        "PleaseCancelMatchMakingListener",
        "RateFreeCoin",
        "ReferraledByPlayer",
        "ReferraledByPlayerListener",
        "ReferraledByPlayerRemovedListener",
        "ReMatchRequest",
        "ReMatchRequestListener",
        "ReMatchRequestRemovedListener",
        "ResetGameContext",
        "ResetGameContextListener",
        "SarbazSoorAvailable",
        "Self",
        "SfxSoundEnable",
        "SfxSoundEnableListener",
        "SfxSoundEnableRemovedListener",
        "StateClicked",
        "TelegramClicked",
        "Timer",
        "TimerListener",
        "UnlockingCardBackAllowed",
        "UnlockingCardBackAllowedListener",
        "UnlockingCardBackAllowedRemovedListener",
        "VideoAdAlreadyBeingDownloaded",
        "VideoAdAlreadyBeingDownloadedListener",
        "Winner",
        "WinnerListener",
        "YouGotAbandon",
        "YouGotAbandonListener"
    };

    /// <summary>
    /// componentTypes[i] is the runtime Type for index i; for example, componentTypes[17] is
    /// CurrentAvatarComponent and componentTypes[22] is DisplayName. Finding the index for a given
    /// Type takes a search such as Array.IndexOf, which returns -1 for a type that is not listed.
    /// Because lookup is purely by position, inserting an entry anywhere but the end shifts every
    /// later type away from its constant unless the constants, names and types all move together.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AbandonComponent),
        typeof(AbandonListenerComponent),
        typeof(AdAlreadyBeinDownloadedComponent),
        typeof(AdAlreadyBeinDownloadedListenerComponent),
        typeof(AlreadyRewardedFromRateComponent),
        typeof(AlreadyRewardedFromRateListenerComponent),
        typeof(BannerAdPriorityComponent),
        typeof(BuyAvatarRequestComponent),
        typeof(BuyAvatarRequestListenerComponent),
        typeof(BuyAvatarSuccessfulComponent),
        typeof(CardBackNotificationAllowed),
        typeof(CardBackNotificationAllowedListenerComponent),
        typeof(CardBackPanelComponent),
        typeof(CardBackRewardedFromVideoComponent),
        typeof(CardBackRewardedFromVideoListenerComponent),
        typeof(ConnectToGooglePleaseComponent),
        typeof(ConnectToGooglePleaseListenerComponent),
        typeof(CurrentAvatarComponent),
        typeof(CurrentAvatarListenerComponent),
        typeof(CurrentCardBackComponent),
        typeof(CurrentCardBackListenerComponent),
        typeof(DeltaTimeComponent),
        typeof(DisplayName),
        typeof(DisplayNameListenerComponent),
        typeof(DownloadGPGSComponent),
        typeof(DownloadGPGSListenerComponent),
        typeof(FreeCoinPanelPrizeForRateComponent),
        typeof(FreeCoinPanelPrizeForRateListenerComponent),
        typeof(FriendPlayWithFriendNumberComponent),
        typeof(FriendPlayWithFriendNumberListenerComponent),
        typeof(GoogleAuthenticatedComponent),
        typeof(GoogleAuthenticatedListenerComponent),
        typeof(InstagramClickedComponent),
        typeof(InternetAvailable),
        typeof(InternetAvailableListenerComponent),
        typeof(InternetAvailableRemovedListenerComponent),
        typeof(InternetDisconnectedComponent),
        typeof(InternetDisconnectedListenerComponent),
        typeof(MainMenuCoreComponent),
        typeof(MainMenuCoreListenerComponent),
        typeof(ManualChangeTurnComponent),
        typeof(MatchMakingTimer),
        typeof(MusicEnableComponent),
        typeof(MusicEnableListenerComponent),
        typeof(MusicEnableRemovedListenerComponent),
        typeof(MuteChatComponent),
        typeof(MuteChatListenerComponent),
        typeof(MuteChatRemovedListenerComponent),
        typeof(MyInstagramComponent),
        typeof(MyInstagramListenerComponent),
        typeof(MyPlayWithFriendNumberComponent),
        typeof(MyPlayWithFriendNumberListenerComponent),
        typeof(MyProfilePublicComponent),
        typeof(MyProfilePublicListenerComponent),
        typeof(MyProfilePublicRemovedListenerComponent),
        typeof(MyStateComponent),
        typeof(MyStateListenerComponent),
        typeof(MyTelegramComponent),
        typeof(MyTelegramListenerComponent),
        typeof(MyWinsComponent),
        typeof(MyWinsListenerComponent),
        typeof(NoInternetComponent),
        typeof(NoInternetListenerComponent),
        typeof(OfflineGameClickedComponent),
        typeof(OnlinePlayer),
        typeof(OnlinePlayerId),
        typeof(OnlinePlayerListenerComponent),
        typeof(OnlineRandomSeedComponent),
        typeof(OpponentAvatarComponent),
        typeof(OpponentAvatarListenerComponent),
        typeof(OpponentCardBackComponent),
        typeof(OpponentCardBackListenerComponent),
        typeof(OpponentInstagramComponent),
        typeof(OpponentInstagramListenerComponent),
        typeof(OpponentNameComponent),
        typeof(OpponentNameListenerComponent),
        typeof(OpponentProfilePublicComponent),
        typeof(OpponentProfilePublicListenerComponent),
        typeof(OpponentProfilePublicRemovedListenerComponent),
        typeof(OpponentStateComponent),
        typeof(OpponentStateListenerComponent),
        typeof(OpponentTelegramComponent),
        typeof(OpponentTelegramListenerComponent),
        typeof(OpponentWinsComponent),
        typeof(OpponentWinsListenerComponent),
        typeof(OwnedAvatarsComponent),
        typeof(OwnedAvatarsListenerComponent),
        typeof(OwnedCardBackComponent),
        typeof(OwnedCardBackListenerComponent),
        typeof(PlayBannerAdComponent),
        typeof(PlayerNameComponent),
        typeof(PlayerNameListenerComponent),
        typeof(PlayerStatisticsComponent),
        typeof(PlayfabAuthenticate),
        typeof(PlayfabCatalogItems),
        typeof(PlayfabCatalogVersion),
        typeof(PlayfabComponent),
        typeof(PlayfabEntityToken),
        typeof(PlayfabId),
        typeof(PlayfabIdListenerComponent),
        typeof(PlayfabNewPlayer),
        typeof(PlayfabSerializerPlugin),
        typeof(PlayfabStoreId),
        typeof(PlayfabStoreItems),
        typeof(PlayfabStoreItemsListenerComponent),
        typeof(PlayfabTitleData),
        typeof(PlayfabUserDataComponent),
        typeof(PlayfabUserInventoryComponent),
        typeof(PlayfabUserInventoryListenerComponent),
        typeof(PlayfabVirtualCurrencyComponent),
        typeof(PlayfabVirtualCurrencyRechargeTimeComponent),
        typeof(PlayVideoAdComponent),
        typeof(PlayVideoAdForCardBackComponent),
        typeof(PlayWithFriendClickedComponent),
        typeof(PleaseCancelMatchMakingComponent),
        typeof(PleaseCancelMatchMakingListenerComponent),
        typeof(RateFreeCoinComponent),
        typeof(ReferraledByPlayer),
        typeof(ReferraledByPlayerListenerComponent),
        typeof(ReferraledByPlayerRemovedListenerComponent),
        typeof(ReMatchRequest),
        typeof(ReMatchRequestListenerComponent),
        typeof(ReMatchRequestRemovedListenerComponent),
        typeof(ResetGameContextComponent),
        typeof(ResetGameContextListenerComponent),
        typeof(SarbazSoorAvailableComponent),
        typeof(SelfComponent),
        typeof(SfxSoundEnable),
        typeof(SfxSoundEnableListenerComponent),
        typeof(SfxSoundEnableRemovedListenerComponent),
        typeof(StateClickedComponent),
        typeof(TelegramClickedComponent),
        typeof(TimerComponent),
        typeof(TimerListenerComponent),
        typeof(UnlockingCardBackAllowedComponent),
        typeof(UnlockingCardBackAllowedListenerComponent),
        typeof(UnlockingCardBackAllowedRemovedListenerComponent),
        typeof(VideoAdAlreadyBeingDownloadedComponent),
        typeof(VideoAdAlreadyBeingDownloadedListenerComponent),
        typeof(Winner),
        typeof(WinnerListenerComponent),
        typeof(YouGotAbandonComponent),
        typeof(YouGotAbandonListenerComponent)
    };
}
