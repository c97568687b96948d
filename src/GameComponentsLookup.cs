/// <summary>
/// Maps each game-context component to a fixed integer index and keeps two parallel arrays, one of
/// display names and one of System.Type objects, that are read by that same index. The 160
/// constants run without gaps from 0 to 159, and TotalComponents records that count, which is also
/// the length of both arrays. Position is the only link between a constant and its array entries:
/// componentNames[LeftRoom] is "LeftRoom" and componentTypes[LeftRoom] is typeof(LeftRoom), both at
/// 52. Any insertion or removal must renumber every later constant, adjust TotalComponents and
/// change both arrays at the same position.
/// </summary>
public static class GameComponentsLookup {

    /// <summary>
    /// Indices start at 0 here and each later constant is exactly one above the previous. A gap or
    /// a repeated value would leave an array slot with no constant, or give two components the same
    /// slot, so numbering must stay dense and unique through the final value of 159.
    /// </summary>
    public const int AddGold = 0;
    public const int BattleFinish = 1;
    /// <summary>
    /// Listener components have their own slots right after the component they follow, so
    /// BattleFinish = 1 and BattleFinishListener = 2 take separate indices. An entity holding both
    /// uses two slots, and removing one does not free the other's index.
    /// </summary>
    public const int BattleFinishListener = 2;
    public const int BattleStart = 3;
    public const int BluetoothGame = 4;
    /// <summary>
    /// componentNames[5] is "BluetoothPartnerDisconnected" and componentTypes[5] is
    /// typeof(BluetoothPartnerDisconnectedComponent). The names column leaves off the Component
    /// suffix even where the type has it, so a name cannot be turned back into a type by appending
    /// text. Use this index to find the type instead.
    /// </summary>
    public const int BluetoothPartnerDisconnected = 5;
    public const int BluetoothPartnerDisconnectedListener = 6;
    public const int BotCardBackAllowed = 7;
    public const int BotCardBackTimer = 8;
    public const int BotChangeTurnDelay = 9;
    public const int BotChatDelay = 10;
    /// <summary>
    /// Bot = 11 comes after BotChatDelay = 10 and before BotDelayTimer = 12, so the constants are
    /// not in plain alphabetical order of the names column. When adding a component, don't rebuild
    /// the numbers by sorting the names. Keep every constant equal to its slot in both arrays.
    /// </summary>
    public const int Bot = 11;
    public const int BotDelayTimer = 12;
    public const int BotMatchAllowed = 13;
    public const int BotPlayedThisRound = 14;
    public const int CancelMatchMaking = 15;
    public const int Card = 16;
    public const int CardListener = 17;
    public const int CardPoseInPlayerHand = 18;
    public const int CardPoseInPlayerHandListener = 19;
    public const int ChangeTurnTimer = 20;
    public const int Clicked = 21;
    public const int CreateSceneListener = 22;
    public const int DahLoo = 23;
    public const int DahLooListener = 24;
    public const int DeckBuilt = 25;
    public const int Deck = 26;
    public const int Destroyed = 27;
    public const int DoLoo = 28;
    public const int DoLooListener = 29;
    public const int EmojiChat = 30;
    public const int EmojiChatListener = 31;
    public const int FaceEmoji = 32;
    public const int FindMatchAgain = 33;
    public const int GameStart = 34;
    public const int GameStartListener = 35;
    public const int GetPlayerProfile = 36;
    public const int GetPlayerStatistics = 37;
    public const int GetPlayerStatisticsResult = 38;
    public const int GetTitleData = 39;
    public const int GetUserData = 40;
    public const int GetUserInventory = 41;
    public const int GetUserVirtualCurrency = 42;
    public const int HaftKhaj = 43;
    public const int HaftKhajListener = 44;
    public const int HiddenCard = 45;
    public const int HiddenCardListener = 46;
    /// <summary>
    /// HiddenCardRemovedListener = 47 is separate from HiddenCardListener = 46. Only five
    /// components have a Removed listener variant: HiddenCard, MatchFoundMessageReceived,
    /// MatchMaking, Mid and SelectedForFishing, at 47, 66, 71, 74 and 142.
    /// </summary>
    public const int HiddenCardRemovedListener = 47;
    public const int ImOut = 48;
    public const int ImOutListener = 49;
    public const int JackDelayTimer = 50;
    public const int LastWinerPlayer = 51;
    /// <summary>
    /// LeftRoom is one of twenty names here that match the Destroy…GameSystem cleanup classes
    /// above. Its type entry, typeof(LeftRoom), has no Component suffix, while the neighbouring
    /// listener entry at 53 is typeof(LeftRoomListenerComponent).
    /// </summary>
    public const int LeftRoom = 52;
    public const int LeftRoomListener = 53;
    public const int LoserExitClicked = 54;
    public const int LoserWithTime = 55;
    public const int MainMenuClicked = 56;
    public const int MainMenu = 57;
    public const int MainMenuListener = 58;
    public const int MatchFinish = 59;
    public const int MatchFinishDelayTimer = 60;
    public const int MatchFinishListener = 61;
    public const int MatchFoundMessage = 62;
    public const int MatchFoundMessageListener = 63;
    public const int MatchFoundMessageReceived = 64;
    public const int MatchFoundMessageReceivedListener = 65;
    public const int MatchFoundMessageReceivedRemovedListener = 66;
    /// <summary>
    /// MatchMakingClicked = 67 maps to typeof(MatchMakingClicked), and MatchMakingNotEnoghGoldError
    /// = 70 maps to a type of exactly that name. Both spellings must stay the same in the constant,
    /// the names column and the type entry for all three to line up.
    /// </summary>
    public const int MatchMakingClicked = 67;
    public const int MatchMaking = 68;
    public const int MatchMakingListener = 69;
    public const int MatchMakingNotEnoghGoldError = 70;
    public const int MatchMakingRemovedListener = 71;
    public const int Mid = 72;
    public const int MidListener = 73;
    public const int MidRemovedListener = 74;
    public const int MyTurnConfirmed = 75;
    public const int NoMoreMove = 76;
    public const int OfflineGame = 77;
    public const int OnlineChangeTurn = 78;
    public const int OnlineMid = 79;
    public const int OnlineRandomSoor = 80;
    public const int OnlineWonByPlayer = 81;
    public const int OpponentTurnTimer = 82;
    public const int OpponentTurnTimerListener = 83;
    public const int Participant = 84;
    public const int ParticipantLeft = 85;
    public const int ParticipantLeftListener = 86;
    public const int PlayAgainClicked = 87;
    public const int PlayAgainClickedListener = 88;
    public const int PlayAgain = 89;
    public const int PlayBackGroundSound = 90;
    public const int Player1Aces = 91;
    public const int Player1AcesListener = 92;
    public const int Player1Clubs = 93;
    public const int Player1Jacks = 94;
    public const int Player1JacksListener = 95;
    public const int Player1Score = 96;
    public const int Player1ScoreListener = 97;
    public const int Player1Soors = 98;
    public const int Player1SoorsListener = 99;
    public const int Player2Aces = 100;
    public const int Player2AcesListener = 101;
    public const int Player2Clubs = 102;
    public const int Player2Jacks = 103;
    public const int Player2JacksListener = 104;
    public const int Player2Score = 105;
    public const int Player2ScoreListener = 106;
    public const int Player2Soors = 107;
    public const int Player2SoorsListener = 108;
    public const int Player = 109;
    public const int PlayerListener = 110;
    public const int PlayfabCatalogId = 111;
    public const int PlayfabConsumeItemRequest = 112;
    public const int PlayfabConsumeItemResult = 113;
    public const int PlayfabErrorCallback = 114;
    public const int PlayfabExecuteCloudScriptRequest = 115;
    public const int PlayfabExecuteCloudScriptResult = 116;
    public const int PlayfabGetCatalogItemRequest = 117;
    public const int PlayfabGetCatalogItemResult = 118;
    public const int PlayfabGetStoreItemsRequest = 119;
    public const int PlayfabGetStoreItemsResult = 120;
    public const int PlayfabGetUserInventoryResult = 121;
    public const int PlayfabGetVirtualCurrnecyRechargeTimeResult = 122;
    public const int PlayfabGetVirtualCurrnecyResult = 123;
    public const int PlayfabItemId = 124;
    public const int PlayfabLoginResult = 125;
    public const int PlayfabPrice = 126;
    public const int PlayfabStoreId = 127;
    public const int PlayfabUserDataComponentResult = 128;
    public const int PlayfabVirtualCurrencyType = 129;
    public const int PlaySfxSound = 130;
    public const int Recieved = 131;
    public const int RemainingDeckCards = 132;
    public const int RemainingDeckCardsListener = 133;
    public const int ReMatchAccepted = 134;
    public const int ReMatchClick = 135;
    public const int ReMatchRequestReceived = 136;
    public const int RequestPlayfabDeviceAuthenticate = 137;
    public const int SelectedCard = 138;
    public const int SelectedCardListener = 139;
    public const int SelectedForFishing = 140;
    public const int SelectedForFishingListener = 141;
    public const int SelectedForFishingRemovedListener = 142;
    public const int Send = 143;
    public const int SubtractGold = 144;
    public const int SyncGold = 145;
    public const int TestView = 146;
    public const int TestViewListener = 147;
    public const int TextEmoji = 148;
    public const int Turn = 149;
    public const int TurnListener = 150;
    /// <summary>
    /// validateMatchMaking = 151 begins with a lowercase letter in the constant, in
    /// componentNames[151] and in typeof(validateMatchMaking). It sits between TurnListener = 150
    /// and VsBotGame = 152, so an index change here moves the slots of VsBotGame through
    /// WonByPlayerListener.
    /// </summary>
    public const int validateMatchMaking = 151;
    public const int VsBotGame = 152;
    public const int Winer = 153;
    public const int WinerExitClicked = 154;
    public const int WinerListener = 155;
    public const int WonByBot = 156;
    public const int WonByJack = 157;
    public const int WonByPlayer = 158;
    /// <summary>
    /// WonByPlayerListener = 159 is the highest index. It must always equal TotalComponents minus
    /// one, here 160 - 1, or the last array slot would go unused or fall out of range.
    /// </summary>
    public const int WonByPlayerListener = 159;

    /// <summary>
    /// TotalComponents is the number of constants above and the length of both arrays, 160. Adding
    /// one component makes it 161, and the new constant, name and type would all sit at index 160
    /// if appended at the end.
    /// </summary>
    public const int TotalComponents = 160;

    /// <summary>
    /// Read by component index, so componentNames[EmojiChat] gives componentNames[30], "EmojiChat".
    /// An entry dropped here shifts every later name one place, and each one then pairs with the
    /// wrong constant and type.
    /// </summary>
    public static readonly string[] componentNames = {
        "AddGold",
        "BattleFinish",
        "BattleFinishListener",
        "BattleStart",
        "BluetoothGame",
        "BluetoothPartnerDisconnected",
        "BluetoothPartnerDisconnectedListener",
        "BotCardBackAllowed",
        "BotCardBackTimer",
        "BotChangeTurnDelay",
        "BotChatDelay",
        "Bot",
        "BotDelayTimer",
        "BotMatchAllowed",
        "BotPlayedThisRound",
        "CancelMatchMaking",
        "Card",
        "CardListener",
        "CardPoseInPlayerHand",
        "CardPoseInPlayerHandListener",
        "ChangeTurnTimer",
        "Clicked",
        "CreateSceneListener",
        "DahLoo",
        "DahLooListener",
        "DeckBuilt",
        "Deck",
        "Destroyed",
        "DoLoo",
        "DoLooListener",
        "EmojiChat",
        "EmojiChatListener",
        "FaceEmoji",
        "FindMatchAgain",
        "GameStart",
        "GameStartListener",
        "GetPlayerProfile",
        "GetPlayerStatistics",
        "GetPlayerStatisticsResult",
        "GetTitleData",
        "GetUserData",
        "GetUserInventory",
        "GetUserVirtualCurrency",
        "HaftKhaj",
        "HaftKhajListener",
        "HiddenCard",
        "HiddenCardListener",
        "HiddenCardRemovedListener",
        "ImOut",
        "ImOutListener",
        "JackDelayTimer",
        "LastWinerPlayer",
        "LeftRoom",
        "LeftRoomListener",
        "LoserExitClicked",
        "LoserWithTime",
        "MainMenuClicked",
        "MainMenu",
        "MainMenuListener",
        "MatchFinish",
        "MatchFinishDelayTimer",
        "MatchFinishListener",
        "MatchFoundMessage",
        "MatchFoundMessageListener",
        "MatchFoundMessageReceived",
        "MatchFoundMessageReceivedListener",
        "MatchFoundMessageReceivedRemovedListener",
        "MatchMakingClicked",
        "MatchMaking",
        "MatchMakingListener",
        "MatchMakingNotEnoghGoldError",
        "MatchMakingRemovedListener",
        "Mid",
        "MidListener",
        "MidRemovedListener",
        "MyTurnConfirmed",
        "NoMoreMove",
        "OfflineGame",
        "OnlineChangeTurn",
        "OnlineMid",
        "OnlineRandomSoor",
        "OnlineWonByPlayer",
        "OpponentTurnTimer",
        "OpponentTurnTimerListener",
        "Participant",
        "ParticipantLeft",
        "ParticipantLeftListener",
        "PlayAgainClicked",
        "PlayAgainClickedListener",
        "PlayAgain",
        "PlayBackGroundSound",
        "Player1Aces",
        "Player1AcesListener",
        "Player1Clubs",
        "Player1Jacks",
        "Player1JacksListener",
        "Player1Score",
        "Player1ScoreListener",
        "Player1Soors",
        "Player1SoorsListener",
        "Player2Aces",
        "Player2AcesListener",
        "Player2Clubs",
        "Player2Jacks",
        "Player2JacksListener",
        "Player2Score",
        "Player2ScoreListener",
        "Player2Soors",
        "Player2SoorsListener",
        "Player",
        "PlayerListener",
        "PlayfabCatalogId",
        "PlayfabConsumeItemRequest",
        "PlayfabConsumeItemResult",
        "PlayfabErrorCallback",
        "PlayfabExecuteCloudScriptRequest",
        "PlayfabExecuteCloudScriptResult",
        "PlayfabGetCatalogItemRequest",
        "PlayfabGetCatalogItemResult",
        "PlayfabGetStoreItemsRequest",
        "PlayfabGetStoreItemsResult",
        "PlayfabGetUserInventoryResult",
        "PlayfabGetVirtualCurrnecyRechargeTimeResult",
        "PlayfabGetVirtualCurrnecyResult",
        "PlayfabItemId",
        "PlayfabLoginResult",
        "PlayfabPrice",
        "PlayfabStoreId",
        "PlayfabUserDataComponentResult",
        "PlayfabVirtualCurrencyType",
        "PlaySfxSound",
        "Recieved",
        "RemainingDeckCards",
        "RemainingDeckCardsListener",
        "ReMatchAccepted",
        "ReMatchClick",
        "ReMatchRequestReceived",
        "RequestPlayfabDeviceAuthenticate",
        "SelectedCard",
        "SelectedCardListener",
        "SelectedForFishing",
        "SelectedForFishingListener",
        "SelectedForFishingRemovedListener",
        "Send",
        "SubtractGold",
        "SyncGold",
        "TestView",
        "TestViewListener",
        "TextEmoji",
        "Turn",
        "TurnListener",
        "validateMatchMaking",
        "VsBotGame",
        "Winer",
        "WinerExitClicked",
        "WinerListener",
        "WonByBot",
        "WonByJack",
        "WonByPlayer",
        "WonByPlayerListener"
    };

    /// <summary>
    /// Runs parallel to componentNames, with one entry per constant in the same order. For example,
    /// componentTypes[ParticipantLeft] is componentTypes[85], which is typeof(ParticipantLeft),
    /// while componentTypes[84] is typeof(ParticipantComponent). Type names don't follow one
    /// pattern, since some end in Component and some do not, so each entry must be edited together
    /// with its constant and name.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AddGold),
        typeof(BattleFinish),
        typeof(BattleFinishListenerComponent),
        typeof(BattleStart),
        typeof(BluetoothGame),
        typeof(BluetoothPartnerDisconnectedComponent),
        typeof(BluetoothPartnerDisconnectedListenerComponent),
        typeof(BotCardBackAllowedComponent),
        typeof(BotCardBackTimer),
        typeof(BotChangeTurnDelayComponent),
        typeof(BotChatDelayComponent),
        typeof(BotComponent),
        typeof(BotDelayTimerComponent),
        typeof(BotMatchAllowedComponent),
        typeof(BotPlayedThisRoundComponent),
        typeof(CancelMatchMakingComponent),
        typeof(CardComponent),
        typeof(CardListenerComponent),
        typeof(CardPoseInPlayerHandComponent),
        typeof(CardPoseInPlayerHandListenerComponent),
        typeof(ChangeTurnTimerComponent),
        typeof(ClickedComponent),
        typeof(CreateSceneListenerComponent),
        typeof(DahLooComponent),
        typeof(DahLooListenerComponent),
        typeof(DeckBuiltComponent),
        typeof(DeckComponent),
        typeof(DestroyedComponent),
        typeof(DoLooComponent),
        typeof(DoLooListenerComponent),
        typeof(EmojiChatComponent),
        typeof(EmojiChatListenerComponent),
        typeof(FaceEmojiComponent),
        typeof(FindMatchAgain),
        typeof(GameStartComponent),
        typeof(GameStartListenerComponent),
        typeof(GetPlayerProfile),
        typeof(GetPlayerStatistics),
        typeof(GetPlayerStatisticsResultComponent),
        typeof(GetTitleData),
        typeof(GetUserData),
        typeof(GetUserInventory),
        typeof(GetUserVirtualCurrency),
        typeof(HaftKhajComponent),
        typeof(HaftKhajListenerComponent),
        typeof(HiddenCardComponent),
        typeof(HiddenCardListenerComponent),
        typeof(HiddenCardRemovedListenerComponent),
        typeof(ImOutComponent),
        typeof(ImOutListenerComponent),
        typeof(JackDelayTimerComponent),
        typeof(LastWinerPlayerComponent),
        typeof(LeftRoom),
        typeof(LeftRoomListenerComponent),
        typeof(LoserExitClickedComponent),
        typeof(LoserWithTimeComponent),
        typeof(MainMenuClickedComponent),
        typeof(MainMenuComponent),
        typeof(MainMenuListenerComponent),
        typeof(MatchFinishComponent),
        typeof(MatchFinishDelayTimerComponent),
        typeof(MatchFinishListenerComponent),
        typeof(MatchFoundMessageComponent),
        typeof(MatchFoundMessageListenerComponent),
        typeof(MatchFoundMessageReceived),
        typeof(MatchFoundMessageReceivedListenerComponent),
        typeof(MatchFoundMessageReceivedRemovedListenerComponent),
        typeof(MatchMakingClicked),
        typeof(MatchMakingComponent),
        typeof(MatchMakingListenerComponent),
        typeof(MatchMakingNotEnoghGoldError),
        typeof(MatchMakingRemovedListenerComponent),
        typeof(MidComponent),
        typeof(MidListenerComponent),
        typeof(MidRemovedListenerComponent),
        typeof(MyTurnConfirmedComponent),
        typeof(NoMoreMoveComponent),
        typeof(OfflineGameComponent),
        typeof(OnlineChangeTurnComponent),
        typeof(OnlineMidComponent),
        typeof(OnlineRandomSoorComponent),
        typeof(OnlineWonByPlayerComponent),
        typeof(OpponentTurnTimerComponent),
        typeof(OpponentTurnTimerListenerComponent),
        typeof(ParticipantComponent),
        typeof(ParticipantLeft),
        typeof(ParticipantLeftListenerComponent),
        typeof(PlayAgainClickedComponent),
        typeof(PlayAgainClickedListenerComponent),
        typeof(PlayAgainComponent),
        typeof(PlayBackGroundSound),
        typeof(Player1AcesComponent),
        typeof(Player1AcesListenerComponent),
        typeof(Player1ClubsComponent),
        typeof(Player1JacksComponent),
        typeof(Player1JacksListenerComponent),
        typeof(Player1ScoreComponent),
        typeof(Player1ScoreListenerComponent),
        typeof(Player1SoorsComponent),
        typeof(Player1SoorsListenerComponent),
        typeof(Player2AcesComponent),
        typeof(Player2AcesListenerComponent),
        typeof(Player2ClubsComponent),
        typeof(Player2JacksComponent),
        typeof(Player2JacksListenerComponent),
        typeof(Player2ScoreComponent),
        typeof(Player2ScoreListenerComponent),
        typeof(Player2SoorsComponent),
        typeof(Player2SoorsListenerComponent),
        typeof(PlayerComponent),
        typeof(PlayerListenerComponent),
        typeof(PlayfabCatalogId),
        typeof(PlayfabConsumeItemRequest),
        typeof(PlayfabConsumeItemResult),
        typeof(PlayfabErrorCallback),
        typeof(PlayfabExecuteCloudScriptRequest),
        typeof(PlayfabExecuteCloudScriptResult),
        typeof(PlayfabGetCatalogItemRequest),
        typeof(PlayfabGetCatalogItemResult),
        typeof(PlayfabGetStoreItemsRequest),
        typeof(PlayfabGetStoreItemsResult),
        typeof(PlayfabGetUserInventoryResult),
        typeof(PlayfabGetVirtualCurrnecyRechargeTimeResult),
        typeof(PlayfabGetVirtualCurrnecyResult),
        typeof(PlayfabItemId),
        typeof(PlayfabLoginResult),
        typeof(PlayfabPrice),
        typeof(PlayfabStoreId),
        typeof(PlayfabUserDataComponentResult),
        typeof(PlayfabVirtualCurrencyType),
        typeof(PlaySfxSound),
        typeof(RecievedComponent),
        typeof(RemainingDeckCardsComponent),
        typeof(RemainingDeckCardsListenerComponent),
        typeof(ReMatchAccepted),
        typeof(ReMatchClick),
        typeof(ReMatchRequestReceived),
        typeof(RequestPlayfabDeviceAuthenticateComponent),
        typeof(SelectedCardComponent),
        typeof(SelectedCardListenerComponent),
        typeof(SelectedForFishingComponent),
        typeof(SelectedForFishingListenerComponent),
        typeof(SelectedForFishingRemovedListenerComponent),
        typeof(SendComponent),
        typeof(SubtractGold),
        typeof(SyncGold),
        typeof(TestViewComponent),
        typeof(TestViewListenerComponent),
        typeof(TextEmojiComponent),
        typeof(TurnComponent),
        typeof(TurnListenerComponent),
        typeof(validateMatchMaking),
        typeof(VsBotGameComponent),
        typeof(WinerComponent),
        typeof(WinerExitClicked),
        typeof(WinerListenerComponent),
        typeof(WonByBotComponent),
        typeof(WonByJackComponent),
        typeof(WonByPlayerComponent),
        typeof(WonByPlayerListenerComponent)
    };
}
