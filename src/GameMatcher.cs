/*
 * Supplies one cached Entitas matcher for each game component, and each one matches the entities
 * that carry that single component. It also has four helpers that build combined matchers. Every
 * property getter takes the same path. On its first read it calls Matcher<GameEntity>.AllOf with
 * the component's index from GameComponentsLookup, casts the result to the concrete
 * Matcher<GameEntity> so it can attach GameComponentsLookup.componentNames, stores it in a private
 * static field and returns it; every later read returns that stored instance. The static fields
 * are the only state; they are shared by all callers in the process and nothing in this class
 * clears them. The helper methods at the end pass straight through to Matcher<GameEntity>, with no
 * caching and no names attached.
 */
using Entitas;

/// <summary>
/// Declares only static members, so every use goes through GameMatcher.Name. An instance would
/// carry no state of its own, and sealed means no subclass can add matchers under this type.
/// </summary>
public sealed class GameMatcher {

    /// <summary>
    /// On the first read _matcherAddGold is null, so the getter builds an AllOf matcher over the
    /// single index GameComponentsLookup.AddGold. The cast is needed because AllOf returns the
    /// IAllOfMatcher interface, which offers no componentNames to assign, while the concrete
    /// Matcher&lt;GameEntity&gt; does. The name table is attached before the field is stored, so
    /// every reader sees a matcher that already has names. On the second and later reads the block
    /// is skipped and the same object comes back.
    /// </summary>
    public static IMatcher<GameEntity> AddGold { get { if (_matcherAddGold == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.AddGold); matcher.componentNames = GameComponentsLookup.componentNames; _matcherAddGold = matcher; } return _matcherAddGold; } }
    /// <summary>
    /// Backing cache for AddGold. It is null until the first get, and no code here sets it back to
    /// null, so once built it lasts as long as the process.
    /// </summary>
    private static IMatcher<GameEntity> _matcherAddGold;

    /// <summary>
    /// An entity matches only while it carries BattleFinish. When that component is removed, a
    /// group built from this matcher drops the entity, and adding it again brings the entity back.
    /// </summary>
    public static IMatcher<GameEntity> BattleFinish { get { if (_matcherBattleFinish == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BattleFinish); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBattleFinish = matcher; } return _matcherBattleFinish; } }
    /// <summary>
    /// Because the field is static, it is shared by every caller and by every context of GameEntity
    /// in the process; the first reader anywhere fills it for all the others.
    /// </summary>
    private static IMatcher<GameEntity> _matcherBattleFinish;

    /// <summary>
    /// Matches on the listener component alone. An entity that holds BattleFinishListener but not
    /// BattleFinish still matches. To require both, pass the two properties to AllOf(params
    /// IMatcher&lt;GameEntity&gt;[]) at the end of the class.
    /// </summary>
    public static IMatcher<GameEntity> BattleFinishListener { get { if (_matcherBattleFinishListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BattleFinishListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBattleFinishListener = matcher; } return _matcherBattleFinishListener; } }
    private static IMatcher<GameEntity> _matcherBattleFinishListener;

    /// <summary>
    /// As with every getter here, the first read allocates and stores the matcher. Each later read
    /// is one null check plus a field load, so reading the property repeatedly, even every frame,
    /// creates nothing new.
    /// </summary>
    public static IMatcher<GameEntity> BattleStart { get { if (_matcherBattleStart == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BattleStart); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBattleStart = matcher; } return _matcherBattleStart; } }
    private static IMatcher<GameEntity> _matcherBattleStart;

    /// <summary>
    /// Uses a different index from OfflineGame and VsBotGame, so this matcher covers none of those.
    /// AnyOf(BluetoothGame, OfflineGame, VsBotGame) would match an entity that carries any one of
    /// the three.
    /// </summary>
    public static IMatcher<GameEntity> BluetoothGame { get { if (_matcherBluetoothGame == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BluetoothGame); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBluetoothGame = matcher; } return _matcherBluetoothGame; } }
    private static IMatcher<GameEntity> _matcherBluetoothGame;

    /// <summary>
    /// Example: an entity with BluetoothPartnerDisconnected and BluetoothGame matches both this
    /// property and BluetoothGame on its own. AllOf of the two also matches it. An entity with only
    /// BluetoothGame fails that combined matcher but still matches BluetoothGame.
    /// </summary>
    public static IMatcher<GameEntity> BluetoothPartnerDisconnected { get { if (_matcherBluetoothPartnerDisconnected == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BluetoothPartnerDisconnected); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBluetoothPartnerDisconnected = matcher; } return _matcherBluetoothPartnerDisconnected; } }
    private static IMatcher<GameEntity> _matcherBluetoothPartnerDisconnected;

    /// <summary>
    /// The getter checks, assigns and returns the field by this exact name, _matcher plus the
    /// property name. A rename must therefore change the declaration, the null check, the
    /// assignment and the return together, and it must keep the GameComponentsLookup member it
    /// reads.
    /// </summary>
    public static IMatcher<GameEntity> BluetoothPartnerDisconnectedListener { get { if (_matcherBluetoothPartnerDisconnectedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BluetoothPartnerDisconnectedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBluetoothPartnerDisconnectedListener = matcher; } return _matcherBluetoothPartnerDisconnectedListener; } }
    private static IMatcher<GameEntity> _matcherBluetoothPartnerDisconnectedListener;

    /// <summary>
    /// Matching depends only on whether the component is present, never on its field values. Any
    /// filtering on data held inside BotCardBackAllowed has to happen after the entities are read
    /// from a group.
    /// </summary>
    public static IMatcher<GameEntity> BotCardBackAllowed { get { if (_matcherBotCardBackAllowed == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotCardBackAllowed); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotCardBackAllowed = matcher; } return _matcherBotCardBackAllowed; } }
    private static IMatcher<GameEntity> _matcherBotCardBackAllowed;

    /// <summary>
    /// The values inside this timer component do not affect matching. An entity whose
    /// BotCardBackTimer holds any value matches while the component is attached, and replacing the
    /// component with new values leaves the entity matched.
    /// </summary>
    public static IMatcher<GameEntity> BotCardBackTimer { get { if (_matcherBotCardBackTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotCardBackTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotCardBackTimer = matcher; } return _matcherBotCardBackTimer; } }
    private static IMatcher<GameEntity> _matcherBotCardBackTimer;

    /// <summary>
    /// Uses its own index, separate from BotDelayTimer and JackDelayTimer, so an entity that
    /// carries only BotDelayTimer does not match this property.
    /// </summary>
    public static IMatcher<GameEntity> BotChangeTurnDelay { get { if (_matcherBotChangeTurnDelay == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotChangeTurnDelay); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotChangeTurnDelay = matcher; } return _matcherBotChangeTurnDelay; } }
    private static IMatcher<GameEntity> _matcherBotChangeTurnDelay;

    /// <summary>
    /// Cached apart from the other Bot-prefixed matchers. Reading one never builds another, so each
    /// field fills on its own first read and no earlier.
    /// </summary>
    public static IMatcher<GameEntity> BotChatDelay { get { if (_matcherBotChatDelay == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotChatDelay); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotChatDelay = matcher; } return _matcherBotChatDelay; } }
    private static IMatcher<GameEntity> _matcherBotChatDelay;

    /// <summary>
    /// Matches any entity that carries Bot, whatever else it carries. AllOf(Bot, Turn) narrows the
    /// match to entities that also carry Turn.
    /// </summary>
    public static IMatcher<GameEntity> Bot { get { if (_matcherBot == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Bot); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBot = matcher; } return _matcherBot; } }
    private static IMatcher<GameEntity> _matcherBot;

    /// <summary>
    /// Example: an entity with both BotDelayTimer and Bot matches this property, Bot, and
    /// AllOf(Bot, BotDelayTimer). Once BotDelayTimer is removed it matches only Bot.
    /// </summary>
    public static IMatcher<GameEntity> BotDelayTimer { get { if (_matcherBotDelayTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotDelayTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotDelayTimer = matcher; } return _matcherBotDelayTimer; } }
    private static IMatcher<GameEntity> _matcherBotDelayTimer;

    /// <summary>
    /// The getter takes no argument, and its only branch is the null check, so every caller gets
    /// the same object for as long as the process runs.
    /// </summary>
    public static IMatcher<GameEntity> BotMatchAllowed { get { if (_matcherBotMatchAllowed == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotMatchAllowed); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotMatchAllowed = matcher; } return _matcherBotMatchAllowed; } }
    private static IMatcher<GameEntity> _matcherBotMatchAllowed;

    /// <summary>
    /// Presence is the whole test, so an entity keeps matching from frame to frame until
    /// BotPlayedThisRound is removed. Nothing in this matcher removes the component.
    /// </summary>
    public static IMatcher<GameEntity> BotPlayedThisRound { get { if (_matcherBotPlayedThisRound == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.BotPlayedThisRound); matcher.componentNames = GameComponentsLookup.componentNames; _matcherBotPlayedThisRound = matcher; } return _matcherBotPlayedThisRound; } }
    private static IMatcher<GameEntity> _matcherBotPlayedThisRound;

    /// <summary>
    /// Built over a different index from MatchMaking. An entity that carries both matches each
    /// property. AnyOf(CancelMatchMaking, MatchMaking) matches if either one is present.
    /// </summary>
    public static IMatcher<GameEntity> CancelMatchMaking { get { if (_matcherCancelMatchMaking == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.CancelMatchMaking); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCancelMatchMaking = matcher; } return _matcherCancelMatchMaking; } }
    private static IMatcher<GameEntity> _matcherCancelMatchMaking;

    /// <summary>
    /// A context's GetGroup accepts this matcher. The group then holds every entity that has Card,
    /// and it adds or drops entities as the component is added or removed.
    /// </summary>
    public static IMatcher<GameEntity> Card { get { if (_matcherCard == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Card); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCard = matcher; } return _matcherCard; } }
    private static IMatcher<GameEntity> _matcherCard;

    /// <summary>
    /// Covers only CardListener. An entity that carries Card without CardListener fails this
    /// matcher, and the reverse holds for the Card property.
    /// </summary>
    public static IMatcher<GameEntity> CardListener { get { if (_matcherCardListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.CardListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCardListener = matcher; } return _matcherCardListener; } }
    private static IMatcher<GameEntity> _matcherCardListener;

    /// <summary>
    /// Holds exactly one index, the one named by GameComponentsLookup.CardPoseInPlayerHand. That
    /// single index is what allows it to be passed to the matcher overloads of AllOf and AnyOf
    /// below, since those take one index from each matcher they are given.
    /// </summary>
    public static IMatcher<GameEntity> CardPoseInPlayerHand { get { if (_matcherCardPoseInPlayerHand == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.CardPoseInPlayerHand); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCardPoseInPlayerHand = matcher; } return _matcherCardPoseInPlayerHand; } }
    private static IMatcher<GameEntity> _matcherCardPoseInPlayerHand;

    /// <summary>
    /// Example: AllOf(CardPoseInPlayerHand, CardPoseInPlayerHandListener) matches an entity with
    /// both components. It no longer matches once either one is removed, while this property alone
    /// still matches as long as the listener stays.
    /// </summary>
    public static IMatcher<GameEntity> CardPoseInPlayerHandListener { get { if (_matcherCardPoseInPlayerHandListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.CardPoseInPlayerHandListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCardPoseInPlayerHandListener = matcher; } return _matcherCardPoseInPlayerHandListener; } }
    private static IMatcher<GameEntity> _matcherCardPoseInPlayerHandListener;

    /// <summary>
    /// Separate from OpponentTurnTimer. An entity carrying OpponentTurnTimer does not match
    /// ChangeTurnTimer unless it also carries this component.
    /// </summary>
    public static IMatcher<GameEntity> ChangeTurnTimer { get { if (_matcherChangeTurnTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ChangeTurnTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherChangeTurnTimer = matcher; } return _matcherChangeTurnTimer; } }
    private static IMatcher<GameEntity> _matcherChangeTurnTimer;

    /// <summary>
    /// Uses its own index, distinct from MainMenuClicked, MatchMakingClicked, PlayAgainClicked,
    /// LoserExitClicked and WinerExitClicked. An entity with only MainMenuClicked does not match
    /// Clicked.
    /// </summary>
    public static IMatcher<GameEntity> Clicked { get { if (_matcherClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Clicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherClicked = matcher; } return _matcherClicked; } }
    private static IMatcher<GameEntity> _matcherClicked;

    /// <summary>
    /// Matches entities with CreateSceneListener whatever other components they hold. Combining it
    /// with another component requires one of the helpers at the end.
    /// </summary>
    public static IMatcher<GameEntity> CreateSceneListener { get { if (_matcherCreateSceneListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.CreateSceneListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherCreateSceneListener = matcher; } return _matcherCreateSceneListener; } }
    private static IMatcher<GameEntity> _matcherCreateSceneListener;

    /// <summary>
    /// The names come from GameComponentsLookup.componentNames as they stand. That table is what
    /// the matcher prints, so renaming a component there changes the text this matcher shows. The
    /// index used for matching is a separate lookup member.
    /// </summary>
    public static IMatcher<GameEntity> DahLoo { get { if (_matcherDahLoo == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.DahLoo); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDahLoo = matcher; } return _matcherDahLoo; } }
    private static IMatcher<GameEntity> _matcherDahLoo;

    /// <summary>
    /// Uses a different index from DahLoo. An entity carrying only DahLooListener matches here but
    /// not under DahLoo.
    /// </summary>
    public static IMatcher<GameEntity> DahLooListener { get { if (_matcherDahLooListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.DahLooListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDahLooListener = matcher; } return _matcherDahLooListener; } }
    private static IMatcher<GameEntity> _matcherDahLooListener;

    /// <summary>
    /// Uses a different index from Deck. An entity that has Deck but has not been given DeckBuilt
    /// fails this matcher and passes the Deck property.
    /// </summary>
    public static IMatcher<GameEntity> DeckBuilt { get { if (_matcherDeckBuilt == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.DeckBuilt); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDeckBuilt = matcher; } return _matcherDeckBuilt; } }
    private static IMatcher<GameEntity> _matcherDeckBuilt;

    /// <summary>
    /// Example: for entities A with Deck and Card, and B with only Card, the Deck property matches
    /// A only, and AllOf(Deck, Card) also matches A only. AnyOf(Deck, Card) matches both.
    /// </summary>
    public static IMatcher<GameEntity> Deck { get { if (_matcherDeck == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Deck); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDeck = matcher; } return _matcherDeck; } }
    private static IMatcher<GameEntity> _matcherDeck;

    /// <summary>
    /// To exclude entities that carry Destroyed, chain NoneOf onto a helper result.
    /// GameMatcher.AllOf(GameMatcher.Card).NoneOf(GameMatcher.Destroyed) matches a card entity
    /// until it gains Destroyed, then drops it.
    /// </summary>
    public static IMatcher<GameEntity> Destroyed { get { if (_matcherDestroyed == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDestroyed = matcher; } return _matcherDestroyed; } }
    /// <summary>
    /// Filled only by the Destroyed getter. Reading other properties leaves it null.
    /// </summary>
    private static IMatcher<GameEntity> _matcherDestroyed;

    /// <summary>
    /// Uses a different index from DahLoo. An entity with DahLoo alone does not match DoLoo, and
    /// AnyOf(DahLoo, DoLoo) is needed to accept either.
    /// </summary>
    public static IMatcher<GameEntity> DoLoo { get { if (_matcherDoLoo == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.DoLoo); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDoLoo = matcher; } return _matcherDoLoo; } }
    private static IMatcher<GameEntity> _matcherDoLoo;

    /// <summary>
    /// Paired with DoLoo in the same way as the other listener matchers. Each keeps its own cache
    /// field, built on its own first read.
    /// </summary>
    public static IMatcher<GameEntity> DoLooListener { get { if (_matcherDoLooListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.DoLooListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherDoLooListener = matcher; } return _matcherDoLooListener; } }
    private static IMatcher<GameEntity> _matcherDoLooListener;

    /// <summary>
    /// Uses a separate index from EmojiChatListener, FaceEmoji and TextEmoji. A chat entity
    /// carrying FaceEmoji but not EmojiChat does not match here.
    /// </summary>
    public static IMatcher<GameEntity> EmojiChat { get { if (_matcherEmojiChat == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.EmojiChat); matcher.componentNames = GameComponentsLookup.componentNames; _matcherEmojiChat = matcher; } return _matcherEmojiChat; } }
    private static IMatcher<GameEntity> _matcherEmojiChat;

    public static IMatcher<GameEntity> EmojiChatListener { get { if (_matcherEmojiChatListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.EmojiChatListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherEmojiChatListener = matcher; } return _matcherEmojiChatListener; } }
    private static IMatcher<GameEntity> _matcherEmojiChatListener;

    /// <summary>
    /// AnyOf(FaceEmoji, TextEmoji) matches an entity carrying either one. An entity carrying both
    /// is still held once, because a group holds each entity once however many of its indices
    /// match.
    /// </summary>
    public static IMatcher<GameEntity> FaceEmoji { get { if (_matcherFaceEmoji == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.FaceEmoji); matcher.componentNames = GameComponentsLookup.componentNames; _matcherFaceEmoji = matcher; } return _matcherFaceEmoji; } }
    private static IMatcher<GameEntity> _matcherFaceEmoji;

    /// <summary>
    /// Matches only while FindMatchAgain is attached. Adding it to an entity that already has it
    /// does not create a second match, since an entity holds at most one component of each index.
    /// </summary>
    public static IMatcher<GameEntity> FindMatchAgain { get { if (_matcherFindMatchAgain == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.FindMatchAgain); matcher.componentNames = GameComponentsLookup.componentNames; _matcherFindMatchAgain = matcher; } return _matcherFindMatchAgain; } }
    private static IMatcher<GameEntity> _matcherFindMatchAgain;

    /// <summary>
    /// Matches entities with GameStart. To match an entity that has both GameStart and its
    /// listener, pass both properties to the AllOf helper, which requires every index.
    /// </summary>
    public static IMatcher<GameEntity> GameStart { get { if (_matcherGameStart == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GameStart); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGameStart = matcher; } return _matcherGameStart; } }
    private static IMatcher<GameEntity> _matcherGameStart;

    /// <summary>
    /// Uses a different index from GameStart. An entity that only subscribes through
    /// GameStartListener matches here even before any GameStart is attached to it.
    /// </summary>
    public static IMatcher<GameEntity> GameStartListener { get { if (_matcherGameStartListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GameStartListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGameStartListener = matcher; } return _matcherGameStartListener; } }
    private static IMatcher<GameEntity> _matcherGameStartListener;

    /// <summary>
    /// Each request-style component in this block gets its own index and cache field. Matching
    /// GetPlayerProfile says nothing about whether GetPlayerStatistics or GetUserData is present.
    /// </summary>
    public static IMatcher<GameEntity> GetPlayerProfile { get { if (_matcherGetPlayerProfile == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetPlayerProfile); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetPlayerProfile = matcher; } return _matcherGetPlayerProfile; } }
    private static IMatcher<GameEntity> _matcherGetPlayerProfile;

    /// <summary>
    /// Request and result are separate components. GetPlayerStatistics and
    /// GetPlayerStatisticsResult have different indices, so a matcher on one never picks up an
    /// entity that only received the other.
    /// </summary>
    public static IMatcher<GameEntity> GetPlayerStatistics { get { if (_matcherGetPlayerStatistics == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetPlayerStatistics); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetPlayerStatistics = matcher; } return _matcherGetPlayerStatistics; } }
    private static IMatcher<GameEntity> _matcherGetPlayerStatistics;

    /// <summary>
    /// Example: an entity that carries GetPlayerStatisticsResult but no longer GetPlayerStatistics
    /// matches here and fails the GetPlayerStatistics property. AllOf of the pair would exclude it.
    /// </summary>
    public static IMatcher<GameEntity> GetPlayerStatisticsResult { get { if (_matcherGetPlayerStatisticsResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetPlayerStatisticsResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetPlayerStatisticsResult = matcher; } return _matcherGetPlayerStatisticsResult; } }
    private static IMatcher<GameEntity> _matcherGetPlayerStatisticsResult;

    /// <summary>
    /// Presence of GetTitleData alone decides the match. What the component holds is never read by
    /// this matcher.
    /// </summary>
    public static IMatcher<GameEntity> GetTitleData { get { if (_matcherGetTitleData == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetTitleData); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetTitleData = matcher; } return _matcherGetTitleData; } }
    private static IMatcher<GameEntity> _matcherGetTitleData;

    /// <summary>
    /// Uses a different index from PlayfabUserDataComponentResult further down. The two matchers
    /// select independent sets of entities.
    /// </summary>
    public static IMatcher<GameEntity> GetUserData { get { if (_matcherGetUserData == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetUserData); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetUserData = matcher; } return _matcherGetUserData; } }
    private static IMatcher<GameEntity> _matcherGetUserData;

    /// <summary>
    /// Uses a different index from PlayfabGetUserInventoryResult. An entity holding only the result
    /// matches that property, not this one.
    /// </summary>
    public static IMatcher<GameEntity> GetUserInventory { get { if (_matcherGetUserInventory == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetUserInventory); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetUserInventory = matcher; } return _matcherGetUserInventory; } }
    private static IMatcher<GameEntity> _matcherGetUserInventory;

    /// <summary>
    /// Uses a separate index from PlayfabGetVirtualCurrnecyResult and from
    /// PlayfabGetVirtualCurrnecyRechargeTimeResult. Each of the three properties matches only its
    /// own component.
    /// </summary>
    public static IMatcher<GameEntity> GetUserVirtualCurrency { get { if (_matcherGetUserVirtualCurrency == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.GetUserVirtualCurrency); matcher.componentNames = GameComponentsLookup.componentNames; _matcherGetUserVirtualCurrency = matcher; } return _matcherGetUserVirtualCurrency; } }
    private static IMatcher<GameEntity> _matcherGetUserVirtualCurrency;

    /// <summary>
    /// Like the others, built lazily over one index. Until some caller reads HaftKhaj,
    /// _matcherHaftKhaj stays null.
    /// </summary>
    public static IMatcher<GameEntity> HaftKhaj { get { if (_matcherHaftKhaj == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.HaftKhaj); matcher.componentNames = GameComponentsLookup.componentNames; _matcherHaftKhaj = matcher; } return _matcherHaftKhaj; } }
    private static IMatcher<GameEntity> _matcherHaftKhaj;

    /// <summary>
    /// Uses a different index from HaftKhaj. An entity that registers HaftKhajListener matches here
    /// whether or not HaftKhaj is attached.
    /// </summary>
    public static IMatcher<GameEntity> HaftKhajListener { get { if (_matcherHaftKhajListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.HaftKhajListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherHaftKhajListener = matcher; } return _matcherHaftKhajListener; } }
    private static IMatcher<GameEntity> _matcherHaftKhajListener;

    /// <summary>
    /// Uses a different index from HiddenCardListener and HiddenCardRemovedListener. An entity
    /// carrying only HiddenCardRemovedListener does not match HiddenCard.
    /// </summary>
    public static IMatcher<GameEntity> HiddenCard { get { if (_matcherHiddenCard == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.HiddenCard); matcher.componentNames = GameComponentsLookup.componentNames; _matcherHiddenCard = matcher; } return _matcherHiddenCard; } }
    private static IMatcher<GameEntity> _matcherHiddenCard;

    /// <summary>
    /// Example: an entity with HiddenCardListener and HiddenCardRemovedListener matches both
    /// listener properties. AnyOf(HiddenCardListener, HiddenCardRemovedListener) matches it too,
    /// and so does any entity that has just one of them.
    /// </summary>
    public static IMatcher<GameEntity> HiddenCardListener { get { if (_matcherHiddenCardListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.HiddenCardListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherHiddenCardListener = matcher; } return _matcherHiddenCardListener; } }
    private static IMatcher<GameEntity> _matcherHiddenCardListener;

    /// <summary>
    /// A third, independent index in the HiddenCard set. Its matching does not change when
    /// HiddenCard itself is added to or removed from the entity.
    /// </summary>
    public static IMatcher<GameEntity> HiddenCardRemovedListener { get { if (_matcherHiddenCardRemovedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.HiddenCardRemovedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherHiddenCardRemovedListener = matcher; } return _matcherHiddenCardRemovedListener; } }
    private static IMatcher<GameEntity> _matcherHiddenCardRemovedListener;

    /// <summary>
    /// Matches only while ImOut is present. Replacing the component with new values keeps the
    /// entity matched, because the index stays attached.
    /// </summary>
    public static IMatcher<GameEntity> ImOut { get { if (_matcherImOut == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ImOut); matcher.componentNames = GameComponentsLookup.componentNames; _matcherImOut = matcher; } return _matcherImOut; } }
    private static IMatcher<GameEntity> _matcherImOut;

    /// <summary>
    /// Uses a different index from ImOut. Requiring both needs GameMatcher.AllOf(GameMatcher.ImOut,
    /// GameMatcher.ImOutListener).
    /// </summary>
    public static IMatcher<GameEntity> ImOutListener { get { if (_matcherImOutListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ImOutListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherImOutListener = matcher; } return _matcherImOutListener; } }
    private static IMatcher<GameEntity> _matcherImOutListener;

    /// <summary>
    /// Separate from BotDelayTimer and MatchFinishDelayTimer, even though they share a naming
    /// pattern. Each of these timer matchers tests only its own index.
    /// </summary>
    public static IMatcher<GameEntity> JackDelayTimer { get { if (_matcherJackDelayTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.JackDelayTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherJackDelayTimer = matcher; } return _matcherJackDelayTimer; } }
    private static IMatcher<GameEntity> _matcherJackDelayTimer;

    /// <summary>
    /// The property, field and lookup member all use the spelling LastWinerPlayer. The getter
    /// compiles only while GameComponentsLookup exposes a member with that exact name.
    /// </summary>
    public static IMatcher<GameEntity> LastWinerPlayer { get { if (_matcherLastWinerPlayer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.LastWinerPlayer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherLastWinerPlayer = matcher; } return _matcherLastWinerPlayer; } }
    private static IMatcher<GameEntity> _matcherLastWinerPlayer;

    /// <summary>
    /// Uses a different index from ParticipantLeft. An entity that carries ParticipantLeft but not
    /// LeftRoom does not match here.
    /// </summary>
    public static IMatcher<GameEntity> LeftRoom { get { if (_matcherLeftRoom == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.LeftRoom); matcher.componentNames = GameComponentsLookup.componentNames; _matcherLeftRoom = matcher; } return _matcherLeftRoom; } }
    private static IMatcher<GameEntity> _matcherLeftRoom;

    /// <summary>
    /// Matches listeners of LeftRoom by that listener component alone. To exclude entities marked
    /// Destroyed, chain NoneOf(GameMatcher.Destroyed) on a helper result.
    /// </summary>
    public static IMatcher<GameEntity> LeftRoomListener { get { if (_matcherLeftRoomListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.LeftRoomListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherLeftRoomListener = matcher; } return _matcherLeftRoomListener; } }
    private static IMatcher<GameEntity> _matcherLeftRoomListener;

    /// <summary>
    /// Separate from WinerExitClicked. AnyOf(LoserExitClicked, WinerExitClicked) matches an entity
    /// that carries either exit component.
    /// </summary>
    public static IMatcher<GameEntity> LoserExitClicked { get { if (_matcherLoserExitClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.LoserExitClicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherLoserExitClicked = matcher; } return _matcherLoserExitClicked; } }
    private static IMatcher<GameEntity> _matcherLoserExitClicked;

    /// <summary>
    /// Matches by presence only. Whatever value LoserWithTime holds, the entity matches while the
    /// component is attached.
    /// </summary>
    public static IMatcher<GameEntity> LoserWithTime { get { if (_matcherLoserWithTime == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.LoserWithTime); matcher.componentNames = GameComponentsLookup.componentNames; _matcherLoserWithTime = matcher; } return _matcherLoserWithTime; } }
    private static IMatcher<GameEntity> _matcherLoserWithTime;

    /// <summary>
    /// MainMenuClicked, MainMenu and MainMenuListener have three distinct indices. An entity
    /// carrying MainMenuClicked alone matches only this first property.
    /// </summary>
    public static IMatcher<GameEntity> MainMenuClicked { get { if (_matcherMainMenuClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MainMenuClicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMainMenuClicked = matcher; } return _matcherMainMenuClicked; } }
    private static IMatcher<GameEntity> _matcherMainMenuClicked;

    /// <summary>
    /// Example: an entity with MainMenu and MainMenuListener matches both properties and
    /// AllOf(MainMenu, MainMenuListener). Removing MainMenuListener leaves it matching MainMenu
    /// only.
    /// </summary>
    public static IMatcher<GameEntity> MainMenu { get { if (_matcherMainMenu == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MainMenu); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMainMenu = matcher; } return _matcherMainMenu; } }
    private static IMatcher<GameEntity> _matcherMainMenu;

    /// <summary>
    /// Listener matcher for MainMenu, cached in its own field and built the first time it is read.
    /// </summary>
    public static IMatcher<GameEntity> MainMenuListener { get { if (_matcherMainMenuListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MainMenuListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMainMenuListener = matcher; } return _matcherMainMenuListener; } }
    private static IMatcher<GameEntity> _matcherMainMenuListener;

    /// <summary>
    /// Uses a different index from MatchFinishDelayTimer and MatchFinishListener. Each of the three
    /// matches entities that carry its own component only.
    /// </summary>
    public static IMatcher<GameEntity> MatchFinish { get { if (_matcherMatchFinish == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFinish); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFinish = matcher; } return _matcherMatchFinish; } }
    private static IMatcher<GameEntity> _matcherMatchFinish;

    /// <summary>
    /// A timer component's values have no effect here. An entity matches from when
    /// MatchFinishDelayTimer is added until it is removed.
    /// </summary>
    public static IMatcher<GameEntity> MatchFinishDelayTimer { get { if (_matcherMatchFinishDelayTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFinishDelayTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFinishDelayTimer = matcher; } return _matcherMatchFinishDelayTimer; } }
    private static IMatcher<GameEntity> _matcherMatchFinishDelayTimer;

    /// <summary>
    /// Matches MatchFinishListener alone. Whether the same entity also carries MatchFinish does not
    /// change the result.
    /// </summary>
    public static IMatcher<GameEntity> MatchFinishListener { get { if (_matcherMatchFinishListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFinishListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFinishListener = matcher; } return _matcherMatchFinishListener; } }
    private static IMatcher<GameEntity> _matcherMatchFinishListener;

    /// <summary>
    /// MatchFoundMessage, MatchFoundMessageListener, MatchFoundMessageReceived and its two
    /// listeners each have their own index. No single property here covers more than one of them.
    /// </summary>
    public static IMatcher<GameEntity> MatchFoundMessage { get { if (_matcherMatchFoundMessage == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFoundMessage); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFoundMessage = matcher; } return _matcherMatchFoundMessage; } }
    private static IMatcher<GameEntity> _matcherMatchFoundMessage;

    /// <summary>
    /// Example: an entity with MatchFoundMessageListener and MatchFoundMessageReceived matches both
    /// of those properties. It fails MatchFoundMessage unless that component is also attached.
    /// </summary>
    public static IMatcher<GameEntity> MatchFoundMessageListener { get { if (_matcherMatchFoundMessageListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFoundMessageListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFoundMessageListener = matcher; } return _matcherMatchFoundMessageListener; } }
    private static IMatcher<GameEntity> _matcherMatchFoundMessageListener;

    /// <summary>
    /// Uses a different index from MatchFoundMessage. An entity can match this property without
    /// carrying the message component itself.
    /// </summary>
    public static IMatcher<GameEntity> MatchFoundMessageReceived { get { if (_matcherMatchFoundMessageReceived == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFoundMessageReceived); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFoundMessageReceived = matcher; } return _matcherMatchFoundMessageReceived; } }
    private static IMatcher<GameEntity> _matcherMatchFoundMessageReceived;

    /// <summary>
    /// Uses a different index from MatchFoundMessageReceivedRemovedListener. AnyOf of the pair
    /// accepts an entity holding either listener.
    /// </summary>
    public static IMatcher<GameEntity> MatchFoundMessageReceivedListener { get { if (_matcherMatchFoundMessageReceivedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFoundMessageReceivedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFoundMessageReceivedListener = matcher; } return _matcherMatchFoundMessageReceivedListener; } }
    private static IMatcher<GameEntity> _matcherMatchFoundMessageReceivedListener;

    /// <summary>
    /// A third index tied to MatchFoundMessageReceived. Its cache field fills independently of the
    /// other two.
    /// </summary>
    public static IMatcher<GameEntity> MatchFoundMessageReceivedRemovedListener { get { if (_matcherMatchFoundMessageReceivedRemovedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchFoundMessageReceivedRemovedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchFoundMessageReceivedRemovedListener = matcher; } return _matcherMatchFoundMessageReceivedRemovedListener; } }
    private static IMatcher<GameEntity> _matcherMatchFoundMessageReceivedRemovedListener;

    /// <summary>
    /// Uses a different index from MatchMaking. An entity carrying MatchMakingClicked but not
    /// MatchMaking matches only this property.
    /// </summary>
    public static IMatcher<GameEntity> MatchMakingClicked { get { if (_matcherMatchMakingClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchMakingClicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchMakingClicked = matcher; } return _matcherMatchMakingClicked; } }
    private static IMatcher<GameEntity> _matcherMatchMakingClicked;

    /// <summary>
    /// Example: an entity with MatchMaking and MatchMakingListener matches both properties.
    /// GameMatcher.AllOf(GameMatcher.MatchMaking).NoneOf(GameMatcher.CancelMatchMaking) matches it
    /// only while CancelMatchMaking is absent.
    /// </summary>
    public static IMatcher<GameEntity> MatchMaking { get { if (_matcherMatchMaking == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchMaking); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchMaking = matcher; } return _matcherMatchMaking; } }
    private static IMatcher<GameEntity> _matcherMatchMaking;

    /// <summary>
    /// Listener matcher for MatchMaking, keyed on the listener index alone.
    /// </summary>
    public static IMatcher<GameEntity> MatchMakingListener { get { if (_matcherMatchMakingListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchMakingListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchMakingListener = matcher; } return _matcherMatchMakingListener; } }
    private static IMatcher<GameEntity> _matcherMatchMakingListener;

    /// <summary>
    /// The property, field and lookup member all use the spelling MatchMakingNotEnoghGoldError, and
    /// the getter depends on that exact name in GameComponentsLookup.
    /// </summary>
    public static IMatcher<GameEntity> MatchMakingNotEnoghGoldError { get { if (_matcherMatchMakingNotEnoghGoldError == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchMakingNotEnoghGoldError); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchMakingNotEnoghGoldError = matcher; } return _matcherMatchMakingNotEnoghGoldError; } }
    private static IMatcher<GameEntity> _matcherMatchMakingNotEnoghGoldError;

    /// <summary>
    /// Uses a different index from MatchMakingListener. An entity carrying only one of the two
    /// listener components matches only that listener's property.
    /// </summary>
    public static IMatcher<GameEntity> MatchMakingRemovedListener { get { if (_matcherMatchMakingRemovedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MatchMakingRemovedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMatchMakingRemovedListener = matcher; } return _matcherMatchMakingRemovedListener; } }
    private static IMatcher<GameEntity> _matcherMatchMakingRemovedListener;

    /// <summary>
    /// Mid, MidListener and MidRemovedListener use three separate indices, and OnlineMid is a
    /// fourth. An entity with OnlineMid alone does not match Mid.
    /// </summary>
    public static IMatcher<GameEntity> Mid { get { if (_matcherMid == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Mid); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMid = matcher; } return _matcherMid; } }
    private static IMatcher<GameEntity> _matcherMid;

    /// <summary>
    /// Example: an entity with Mid and MidListener matches both properties. Once Mid is removed it
    /// still matches MidListener and no longer matches Mid.
    /// </summary>
    public static IMatcher<GameEntity> MidListener { get { if (_matcherMidListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MidListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMidListener = matcher; } return _matcherMidListener; } }
    private static IMatcher<GameEntity> _matcherMidListener;

    /// <summary>
    /// Uses its own index and cache field, separate from MidListener.
    /// </summary>
    public static IMatcher<GameEntity> MidRemovedListener { get { if (_matcherMidRemovedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MidRemovedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMidRemovedListener = matcher; } return _matcherMidRemovedListener; } }
    private static IMatcher<GameEntity> _matcherMidRemovedListener;

    /// <summary>
    /// Matches entities carrying MyTurnConfirmed. Combining it with Turn through AllOf requires
    /// both components on the same entity.
    /// </summary>
    public static IMatcher<GameEntity> MyTurnConfirmed { get { if (_matcherMyTurnConfirmed == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.MyTurnConfirmed); matcher.componentNames = GameComponentsLookup.componentNames; _matcherMyTurnConfirmed = matcher; } return _matcherMyTurnConfirmed; } }
    private static IMatcher<GameEntity> _matcherMyTurnConfirmed;

    /// <summary>
    /// Matches by presence only. An entity keeps matching until NoMoreMove is removed from it.
    /// </summary>
    public static IMatcher<GameEntity> NoMoreMove { get { if (_matcherNoMoreMove == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.NoMoreMove); matcher.componentNames = GameComponentsLookup.componentNames; _matcherNoMoreMove = matcher; } return _matcherNoMoreMove; } }
    private static IMatcher<GameEntity> _matcherNoMoreMove;

    /// <summary>
    /// Uses a different index from BluetoothGame and VsBotGame. AllOf(OfflineGame, VsBotGame)
    /// matches only an entity that carries both.
    /// </summary>
    public static IMatcher<GameEntity> OfflineGame { get { if (_matcherOfflineGame == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OfflineGame); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOfflineGame = matcher; } return _matcherOfflineGame; } }
    private static IMatcher<GameEntity> _matcherOfflineGame;

    /// <summary>
    /// OnlineChangeTurn, OnlineMid, OnlineRandomSoor and OnlineWonByPlayer each have their own
    /// index. None of them matches entities that carry only the similarly named components without
    /// the Online prefix.
    /// </summary>
    public static IMatcher<GameEntity> OnlineChangeTurn { get { if (_matcherOnlineChangeTurn == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OnlineChangeTurn); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOnlineChangeTurn = matcher; } return _matcherOnlineChangeTurn; } }
    private static IMatcher<GameEntity> _matcherOnlineChangeTurn;

    /// <summary>
    /// Uses a different index from Mid. An entity with both matches this property, Mid, and
    /// AllOf(Mid, OnlineMid).
    /// </summary>
    public static IMatcher<GameEntity> OnlineMid { get { if (_matcherOnlineMid == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OnlineMid); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOnlineMid = matcher; } return _matcherOnlineMid; } }
    private static IMatcher<GameEntity> _matcherOnlineMid;

    /// <summary>
    /// Built lazily over GameComponentsLookup.OnlineRandomSoor alone.
    /// </summary>
    public static IMatcher<GameEntity> OnlineRandomSoor { get { if (_matcherOnlineRandomSoor == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OnlineRandomSoor); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOnlineRandomSoor = matcher; } return _matcherOnlineRandomSoor; } }
    private static IMatcher<GameEntity> _matcherOnlineRandomSoor;

    /// <summary>
    /// Uses a different index from WonByPlayer. AnyOf(OnlineWonByPlayer, WonByPlayer) matches an
    /// entity that carries either one.
    /// </summary>
    public static IMatcher<GameEntity> OnlineWonByPlayer { get { if (_matcherOnlineWonByPlayer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OnlineWonByPlayer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOnlineWonByPlayer = matcher; } return _matcherOnlineWonByPlayer; } }
    private static IMatcher<GameEntity> _matcherOnlineWonByPlayer;

    /// <summary>
    /// Uses a different index from ChangeTurnTimer and from OpponentTurnTimerListener. The timer's
    /// value does not enter into matching.
    /// </summary>
    public static IMatcher<GameEntity> OpponentTurnTimer { get { if (_matcherOpponentTurnTimer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OpponentTurnTimer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOpponentTurnTimer = matcher; } return _matcherOpponentTurnTimer; } }
    private static IMatcher<GameEntity> _matcherOpponentTurnTimer;

    /// <summary>
    /// Listener matcher for OpponentTurnTimer, with its own cache field.
    /// </summary>
    public static IMatcher<GameEntity> OpponentTurnTimerListener { get { if (_matcherOpponentTurnTimerListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.OpponentTurnTimerListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherOpponentTurnTimerListener = matcher; } return _matcherOpponentTurnTimerListener; } }
    private static IMatcher<GameEntity> _matcherOpponentTurnTimerListener;

    /// <summary>
    /// Uses a different index from Player. An entity carrying Participant alone does not match
    /// Player, and AllOf(Participant, Player) needs both.
    /// </summary>
    public static IMatcher<GameEntity> Participant { get { if (_matcherParticipant == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Participant); matcher.componentNames = GameComponentsLookup.componentNames; _matcherParticipant = matcher; } return _matcherParticipant; } }
    private static IMatcher<GameEntity> _matcherParticipant;

    /// <summary>
    /// Example: an entity with Participant and ParticipantLeft matches both properties.
    /// GameMatcher.AllOf(GameMatcher.Participant).NoneOf(GameMatcher.ParticipantLeft) excludes it.
    /// </summary>
    public static IMatcher<GameEntity> ParticipantLeft { get { if (_matcherParticipantLeft == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ParticipantLeft); matcher.componentNames = GameComponentsLookup.componentNames; _matcherParticipantLeft = matcher; } return _matcherParticipantLeft; } }
    private static IMatcher<GameEntity> _matcherParticipantLeft;

    /// <summary>
    /// Listener matcher for ParticipantLeft, keyed on the listener component only.
    /// </summary>
    public static IMatcher<GameEntity> ParticipantLeftListener { get { if (_matcherParticipantLeftListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ParticipantLeftListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherParticipantLeftListener = matcher; } return _matcherParticipantLeftListener; } }
    private static IMatcher<GameEntity> _matcherParticipantLeftListener;

    /// <summary>
    /// PlayAgainClicked, PlayAgainClickedListener and PlayAgain use three separate indices. An
    /// entity with PlayAgain alone matches only the PlayAgain property.
    /// </summary>
    public static IMatcher<GameEntity> PlayAgainClicked { get { if (_matcherPlayAgainClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayAgainClicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayAgainClicked = matcher; } return _matcherPlayAgainClicked; } }
    private static IMatcher<GameEntity> _matcherPlayAgainClicked;

    /// <summary>
    /// Uses a different index from PlayAgainClicked. The listener matches whether or not the
    /// clicked component is present.
    /// </summary>
    public static IMatcher<GameEntity> PlayAgainClickedListener { get { if (_matcherPlayAgainClickedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayAgainClickedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayAgainClickedListener = matcher; } return _matcherPlayAgainClickedListener; } }
    private static IMatcher<GameEntity> _matcherPlayAgainClickedListener;

    /// <summary>
    /// Matches entities carrying PlayAgain, regardless of the clicked components above.
    /// </summary>
    public static IMatcher<GameEntity> PlayAgain { get { if (_matcherPlayAgain == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayAgain); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayAgain = matcher; } return _matcherPlayAgain; } }
    private static IMatcher<GameEntity> _matcherPlayAgain;

    /// <summary>
    /// Uses a different index from PlaySfxSound. AnyOf(PlayBackGroundSound, PlaySfxSound) matches
    /// an entity that requests either kind of sound.
    /// </summary>
    public static IMatcher<GameEntity> PlayBackGroundSound { get { if (_matcherPlayBackGroundSound == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayBackGroundSound); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayBackGroundSound = matcher; } return _matcherPlayBackGroundSound; } }
    private static IMatcher<GameEntity> _matcherPlayBackGroundSound;

    /// <summary>
    /// The Player1 and Player2 components use separate indices. An entity with Player1Aces does not
    /// match Player2Aces, and AnyOf(Player1Aces, Player2Aces) accepts either.
    /// </summary>
    public static IMatcher<GameEntity> Player1Aces { get { if (_matcherPlayer1Aces == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1Aces); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1Aces = matcher; } return _matcherPlayer1Aces; } }
    private static IMatcher<GameEntity> _matcherPlayer1Aces;

    /// <summary>
    /// Listener matcher for Player1Aces, independent of the Player2 listener further down.
    /// </summary>
    public static IMatcher<GameEntity> Player1AcesListener { get { if (_matcherPlayer1AcesListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1AcesListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1AcesListener = matcher; } return _matcherPlayer1AcesListener; } }
    private static IMatcher<GameEntity> _matcherPlayer1AcesListener;

    /// <summary>
    /// Matches only entities with Player1Clubs. Player2Clubs has a different index and its own
    /// property.
    /// </summary>
    public static IMatcher<GameEntity> Player1Clubs { get { if (_matcherPlayer1Clubs == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1Clubs); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1Clubs = matcher; } return _matcherPlayer1Clubs; } }
    private static IMatcher<GameEntity> _matcherPlayer1Clubs;

    /// <summary>
    /// Example: an entity with Player1Jacks and Player1JacksListener matches both properties and
    /// AllOf(Player1Jacks, Player1JacksListener). An entity with Player2Jacks only matches none of
    /// these.
    /// </summary>
    public static IMatcher<GameEntity> Player1Jacks { get { if (_matcherPlayer1Jacks == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1Jacks); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1Jacks = matcher; } return _matcherPlayer1Jacks; } }
    private static IMatcher<GameEntity> _matcherPlayer1Jacks;

    /// <summary>
    /// Built over the index GameComponentsLookup.Player1JacksListener, separate from Player1Jacks.
    /// </summary>
    public static IMatcher<GameEntity> Player1JacksListener { get { if (_matcherPlayer1JacksListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1JacksListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1JacksListener = matcher; } return _matcherPlayer1JacksListener; } }
    private static IMatcher<GameEntity> _matcherPlayer1JacksListener;

    /// <summary>
    /// Example: an entity with Player1Score but not Player2Score matches Player1Score and
    /// AnyOf(Player1Score, Player2Score). It fails AllOf(Player1Score, Player2Score).
    /// </summary>
    public static IMatcher<GameEntity> Player1Score { get { if (_matcherPlayer1Score == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1Score); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1Score = matcher; } return _matcherPlayer1Score; } }
    private static IMatcher<GameEntity> _matcherPlayer1Score;

    /// <summary>
    /// Listener matcher for Player1Score, using the listener's own index.
    /// </summary>
    public static IMatcher<GameEntity> Player1ScoreListener { get { if (_matcherPlayer1ScoreListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1ScoreListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1ScoreListener = matcher; } return _matcherPlayer1ScoreListener; } }
    private static IMatcher<GameEntity> _matcherPlayer1ScoreListener;

    /// <summary>
    /// Matches entities carrying Player1Soors by presence only. Values stored inside the component
    /// do not affect the match.
    /// </summary>
    public static IMatcher<GameEntity> Player1Soors { get { if (_matcherPlayer1Soors == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1Soors); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1Soors = matcher; } return _matcherPlayer1Soors; } }
    private static IMatcher<GameEntity> _matcherPlayer1Soors;

    /// <summary>
    /// Uses a different index from Player1Soors and from Player2SoorsListener.
    /// </summary>
    public static IMatcher<GameEntity> Player1SoorsListener { get { if (_matcherPlayer1SoorsListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player1SoorsListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer1SoorsListener = matcher; } return _matcherPlayer1SoorsListener; } }
    private static IMatcher<GameEntity> _matcherPlayer1SoorsListener;

    /// <summary>
    /// The Player2 counterpart of Player1Aces, using a different index. An entity can match both
    /// properties only if it carries both components.
    /// </summary>
    public static IMatcher<GameEntity> Player2Aces { get { if (_matcherPlayer2Aces == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2Aces); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2Aces = matcher; } return _matcherPlayer2Aces; } }
    private static IMatcher<GameEntity> _matcherPlayer2Aces;

    /// <summary>
    /// Listener matcher for Player2Aces.
    /// </summary>
    public static IMatcher<GameEntity> Player2AcesListener { get { if (_matcherPlayer2AcesListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2AcesListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2AcesListener = matcher; } return _matcherPlayer2AcesListener; } }
    private static IMatcher<GameEntity> _matcherPlayer2AcesListener;

    /// <summary>
    /// Matches only entities with Player2Clubs. AllOf(Player1Clubs, Player2Clubs) would require one
    /// entity to hold both.
    /// </summary>
    public static IMatcher<GameEntity> Player2Clubs { get { if (_matcherPlayer2Clubs == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2Clubs); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2Clubs = matcher; } return _matcherPlayer2Clubs; } }
    private static IMatcher<GameEntity> _matcherPlayer2Clubs;

    /// <summary>
    /// Uses a different index from Player1Jacks, so each player's component is matched on its own.
    /// </summary>
    public static IMatcher<GameEntity> Player2Jacks { get { if (_matcherPlayer2Jacks == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2Jacks); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2Jacks = matcher; } return _matcherPlayer2Jacks; } }
    private static IMatcher<GameEntity> _matcherPlayer2Jacks;

    /// <summary>
    /// Listener matcher for Player2Jacks, cached in its own field.
    /// </summary>
    public static IMatcher<GameEntity> Player2JacksListener { get { if (_matcherPlayer2JacksListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2JacksListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2JacksListener = matcher; } return _matcherPlayer2JacksListener; } }
    private static IMatcher<GameEntity> _matcherPlayer2JacksListener;

    /// <summary>
    /// Uses a different index from Player1Score. Example: an entity with only Player2Score fails
    /// Player1Score and passes AnyOf(Player1Score, Player2Score).
    /// </summary>
    public static IMatcher<GameEntity> Player2Score { get { if (_matcherPlayer2Score == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2Score); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2Score = matcher; } return _matcherPlayer2Score; } }
    private static IMatcher<GameEntity> _matcherPlayer2Score;

    /// <summary>
    /// Listener matcher for Player2Score.
    /// </summary>
    public static IMatcher<GameEntity> Player2ScoreListener { get { if (_matcherPlayer2ScoreListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2ScoreListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2ScoreListener = matcher; } return _matcherPlayer2ScoreListener; } }
    private static IMatcher<GameEntity> _matcherPlayer2ScoreListener;

    /// <summary>
    /// Uses a different index from Player1Soors, so each matches entities carrying its own
    /// component only.
    /// </summary>
    public static IMatcher<GameEntity> Player2Soors { get { if (_matcherPlayer2Soors == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2Soors); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2Soors = matcher; } return _matcherPlayer2Soors; } }
    private static IMatcher<GameEntity> _matcherPlayer2Soors;

    /// <summary>
    /// Listener matcher for Player2Soors, using the listener's own index.
    /// </summary>
    public static IMatcher<GameEntity> Player2SoorsListener { get { if (_matcherPlayer2SoorsListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player2SoorsListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer2SoorsListener = matcher; } return _matcherPlayer2SoorsListener; } }
    private static IMatcher<GameEntity> _matcherPlayer2SoorsListener;

    /// <summary>
    /// Uses a different index from the Player1 and Player2 components. An entity carrying
    /// Player1Score without Player does not match here.
    /// </summary>
    public static IMatcher<GameEntity> Player { get { if (_matcherPlayer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Player); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayer = matcher; } return _matcherPlayer; } }
    private static IMatcher<GameEntity> _matcherPlayer;

    /// <summary>
    /// Listener matcher for Player, built lazily like the rest.
    /// </summary>
    public static IMatcher<GameEntity> PlayerListener { get { if (_matcherPlayerListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayerListener = matcher; } return _matcherPlayerListener; } }
    private static IMatcher<GameEntity> _matcherPlayerListener;

    /// <summary>
    /// Each Playfab-prefixed component in this block has its own index. Matching PlayfabCatalogId
    /// says nothing about PlayfabItemId, PlayfabStoreId or PlayfabPrice on the same entity.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabCatalogId { get { if (_matcherPlayfabCatalogId == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabCatalogId); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabCatalogId = matcher; } return _matcherPlayfabCatalogId; } }
    private static IMatcher<GameEntity> _matcherPlayfabCatalogId;

    /// <summary>
    /// Uses a different index from PlayfabConsumeItemResult. An entity that has received only the
    /// result does not match this request matcher.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabConsumeItemRequest { get { if (_matcherPlayfabConsumeItemRequest == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabConsumeItemRequest); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabConsumeItemRequest = matcher; } return _matcherPlayfabConsumeItemRequest; } }
    private static IMatcher<GameEntity> _matcherPlayfabConsumeItemRequest;

    /// <summary>
    /// Example: an entity holding PlayfabConsumeItemResult and PlayfabErrorCallback matches both
    /// properties. AnyOf(PlayfabConsumeItemResult, PlayfabErrorCallback) matches either outcome.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabConsumeItemResult { get { if (_matcherPlayfabConsumeItemResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabConsumeItemResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabConsumeItemResult = matcher; } return _matcherPlayfabConsumeItemResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabConsumeItemResult;

    /// <summary>
    /// Matches by presence of PlayfabErrorCallback only. The data the component carries is never
    /// inspected by the matcher.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabErrorCallback { get { if (_matcherPlayfabErrorCallback == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabErrorCallback); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabErrorCallback = matcher; } return _matcherPlayfabErrorCallback; } }
    private static IMatcher<GameEntity> _matcherPlayfabErrorCallback;

    /// <summary>
    /// Uses a different index from PlayfabExecuteCloudScriptResult. Request and result are matched
    /// independently.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabExecuteCloudScriptRequest { get { if (_matcherPlayfabExecuteCloudScriptRequest == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabExecuteCloudScriptRequest); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabExecuteCloudScriptRequest = matcher; } return _matcherPlayfabExecuteCloudScriptRequest; } }
    private static IMatcher<GameEntity> _matcherPlayfabExecuteCloudScriptRequest;

    /// <summary>
    /// Matches entities that carry PlayfabExecuteCloudScriptResult, whether or not the request
    /// component is still attached.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabExecuteCloudScriptResult { get { if (_matcherPlayfabExecuteCloudScriptResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabExecuteCloudScriptResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabExecuteCloudScriptResult = matcher; } return _matcherPlayfabExecuteCloudScriptResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabExecuteCloudScriptResult;

    /// <summary>
    /// Uses a different index from PlayfabGetCatalogItemResult. AllOf of the two requires one
    /// entity to carry both.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetCatalogItemRequest { get { if (_matcherPlayfabGetCatalogItemRequest == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetCatalogItemRequest); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetCatalogItemRequest = matcher; } return _matcherPlayfabGetCatalogItemRequest; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetCatalogItemRequest;

    /// <summary>
    /// Result matcher for the catalog item request, cached in its own field.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetCatalogItemResult { get { if (_matcherPlayfabGetCatalogItemResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetCatalogItemResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetCatalogItemResult = matcher; } return _matcherPlayfabGetCatalogItemResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetCatalogItemResult;

    /// <summary>
    /// Uses a different index from PlayfabGetStoreItemsResult, and neither matcher covers
    /// PlayfabStoreId.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetStoreItemsRequest { get { if (_matcherPlayfabGetStoreItemsRequest == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetStoreItemsRequest); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetStoreItemsRequest = matcher; } return _matcherPlayfabGetStoreItemsRequest; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetStoreItemsRequest;

    /// <summary>
    /// Matches entities with PlayfabGetStoreItemsResult by presence alone.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetStoreItemsResult { get { if (_matcherPlayfabGetStoreItemsResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetStoreItemsResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetStoreItemsResult = matcher; } return _matcherPlayfabGetStoreItemsResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetStoreItemsResult;

    /// <summary>
    /// Uses a different index from GetUserInventory. An entity with the request alone fails this
    /// matcher.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetUserInventoryResult { get { if (_matcherPlayfabGetUserInventoryResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetUserInventoryResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetUserInventoryResult = matcher; } return _matcherPlayfabGetUserInventoryResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetUserInventoryResult;

    /// <summary>
    /// The property, field and lookup member all use the spelling
    /// PlayfabGetVirtualCurrnecyRechargeTimeResult, and the getter depends on that exact name.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetVirtualCurrnecyRechargeTimeResult { get { if (_matcherPlayfabGetVirtualCurrnecyRechargeTimeResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetVirtualCurrnecyRechargeTimeResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetVirtualCurrnecyRechargeTimeResult = matcher; } return _matcherPlayfabGetVirtualCurrnecyRechargeTimeResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetVirtualCurrnecyRechargeTimeResult;

    /// <summary>
    /// Uses the same spelling pattern as the property above, with a different index. The two result
    /// matchers select separate entities.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabGetVirtualCurrnecyResult { get { if (_matcherPlayfabGetVirtualCurrnecyResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabGetVirtualCurrnecyResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabGetVirtualCurrnecyResult = matcher; } return _matcherPlayfabGetVirtualCurrnecyResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabGetVirtualCurrnecyResult;

    /// <summary>
    /// Presence-only matcher for PlayfabItemId. Combining it with PlayfabPrice through AllOf
    /// requires both on one entity.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabItemId { get { if (_matcherPlayfabItemId == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabItemId); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabItemId = matcher; } return _matcherPlayfabItemId; } }
    private static IMatcher<GameEntity> _matcherPlayfabItemId;

    /// <summary>
    /// Matches entities carrying PlayfabLoginResult. RequestPlayfabDeviceAuthenticate has a
    /// separate index and property.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabLoginResult { get { if (_matcherPlayfabLoginResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabLoginResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabLoginResult = matcher; } return _matcherPlayfabLoginResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabLoginResult;

    /// <summary>
    /// Presence-only matcher. The value held in PlayfabPrice does not influence which entities
    /// match.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabPrice { get { if (_matcherPlayfabPrice == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabPrice); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabPrice = matcher; } return _matcherPlayfabPrice; } }
    private static IMatcher<GameEntity> _matcherPlayfabPrice;

    /// <summary>
    /// Uses its own index, separate from PlayfabCatalogId and PlayfabItemId.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabStoreId { get { if (_matcherPlayfabStoreId == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabStoreId); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabStoreId = matcher; } return _matcherPlayfabStoreId; } }
    private static IMatcher<GameEntity> _matcherPlayfabStoreId;

    /// <summary>
    /// Uses a different index from GetUserData, so a request entity and a result entity are matched
    /// separately.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabUserDataComponentResult { get { if (_matcherPlayfabUserDataComponentResult == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabUserDataComponentResult); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabUserDataComponentResult = matcher; } return _matcherPlayfabUserDataComponentResult; } }
    private static IMatcher<GameEntity> _matcherPlayfabUserDataComponentResult;

    /// <summary>
    /// Matches entities carrying PlayfabVirtualCurrencyType, regardless of the virtual currency
    /// result components.
    /// </summary>
    public static IMatcher<GameEntity> PlayfabVirtualCurrencyType { get { if (_matcherPlayfabVirtualCurrencyType == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayfabVirtualCurrencyType); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlayfabVirtualCurrencyType = matcher; } return _matcherPlayfabVirtualCurrencyType; } }
    private static IMatcher<GameEntity> _matcherPlayfabVirtualCurrencyType;

    /// <summary>
    /// Uses a different index from PlayBackGroundSound. Each sound matcher selects only its own
    /// component.
    /// </summary>
    public static IMatcher<GameEntity> PlaySfxSound { get { if (_matcherPlaySfxSound == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.PlaySfxSound); matcher.componentNames = GameComponentsLookup.componentNames; _matcherPlaySfxSound = matcher; } return _matcherPlaySfxSound; } }
    private static IMatcher<GameEntity> _matcherPlaySfxSound;

    /// <summary>
    /// The spelling Recieved is used by the property, field and lookup member alike. It uses a
    /// different index from Send, so AnyOf(Recieved, Send) is needed to match either.
    /// </summary>
    public static IMatcher<GameEntity> Recieved { get { if (_matcherRecieved == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Recieved); matcher.componentNames = GameComponentsLookup.componentNames; _matcherRecieved = matcher; } return _matcherRecieved; } }
    private static IMatcher<GameEntity> _matcherRecieved;

    /// <summary>
    /// Uses a different index from RemainingDeckCardsListener. The count held in the component does
    /// not affect matching.
    /// </summary>
    public static IMatcher<GameEntity> RemainingDeckCards { get { if (_matcherRemainingDeckCards == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.RemainingDeckCards); matcher.componentNames = GameComponentsLookup.componentNames; _matcherRemainingDeckCards = matcher; } return _matcherRemainingDeckCards; } }
    private static IMatcher<GameEntity> _matcherRemainingDeckCards;

    /// <summary>
    /// Listener matcher for RemainingDeckCards, using its own index.
    /// </summary>
    public static IMatcher<GameEntity> RemainingDeckCardsListener { get { if (_matcherRemainingDeckCardsListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.RemainingDeckCardsListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherRemainingDeckCardsListener = matcher; } return _matcherRemainingDeckCardsListener; } }
    private static IMatcher<GameEntity> _matcherRemainingDeckCardsListener;

    /// <summary>
    /// ReMatchAccepted, ReMatchClick and ReMatchRequestReceived use three separate indices. An
    /// entity with ReMatchClick alone matches only that property.
    /// </summary>
    public static IMatcher<GameEntity> ReMatchAccepted { get { if (_matcherReMatchAccepted == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ReMatchAccepted); matcher.componentNames = GameComponentsLookup.componentNames; _matcherReMatchAccepted = matcher; } return _matcherReMatchAccepted; } }
    private static IMatcher<GameEntity> _matcherReMatchAccepted;

    /// <summary>
    /// Example: an entity with ReMatchClick and ReMatchRequestReceived matches both properties and
    /// AllOf of the pair. It fails ReMatchAccepted until that component is added.
    /// </summary>
    public static IMatcher<GameEntity> ReMatchClick { get { if (_matcherReMatchClick == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ReMatchClick); matcher.componentNames = GameComponentsLookup.componentNames; _matcherReMatchClick = matcher; } return _matcherReMatchClick; } }
    private static IMatcher<GameEntity> _matcherReMatchClick;

    /// <summary>
    /// Matches entities with ReMatchRequestReceived by presence only.
    /// </summary>
    public static IMatcher<GameEntity> ReMatchRequestReceived { get { if (_matcherReMatchRequestReceived == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.ReMatchRequestReceived); matcher.componentNames = GameComponentsLookup.componentNames; _matcherReMatchRequestReceived = matcher; } return _matcherReMatchRequestReceived; } }
    private static IMatcher<GameEntity> _matcherReMatchRequestReceived;

    /// <summary>
    /// Uses a different index from PlayfabLoginResult. An entity carrying only the login result
    /// does not match this request matcher.
    /// </summary>
    public static IMatcher<GameEntity> RequestPlayfabDeviceAuthenticate { get { if (_matcherRequestPlayfabDeviceAuthenticate == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.RequestPlayfabDeviceAuthenticate); matcher.componentNames = GameComponentsLookup.componentNames; _matcherRequestPlayfabDeviceAuthenticate = matcher; } return _matcherRequestPlayfabDeviceAuthenticate; } }
    private static IMatcher<GameEntity> _matcherRequestPlayfabDeviceAuthenticate;

    /// <summary>
    /// Uses a different index from SelectedForFishing. A card with SelectedForFishing but not
    /// SelectedCard fails this matcher.
    /// </summary>
    public static IMatcher<GameEntity> SelectedCard { get { if (_matcherSelectedCard == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedCard); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSelectedCard = matcher; } return _matcherSelectedCard; } }
    private static IMatcher<GameEntity> _matcherSelectedCard;

    /// <summary>
    /// Listener matcher for SelectedCard, separate from the card component itself.
    /// </summary>
    public static IMatcher<GameEntity> SelectedCardListener { get { if (_matcherSelectedCardListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedCardListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSelectedCardListener = matcher; } return _matcherSelectedCardListener; } }
    private static IMatcher<GameEntity> _matcherSelectedCardListener;

    /// <summary>
    /// Example: an entity with Card and SelectedForFishing matches both properties and AllOf(Card,
    /// SelectedForFishing). Removing SelectedForFishing leaves it matching Card only.
    /// </summary>
    public static IMatcher<GameEntity> SelectedForFishing { get { if (_matcherSelectedForFishing == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedForFishing); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSelectedForFishing = matcher; } return _matcherSelectedForFishing; } }
    private static IMatcher<GameEntity> _matcherSelectedForFishing;

    /// <summary>
    /// Uses a different index from SelectedForFishingRemovedListener. AnyOf of the two accepts an
    /// entity holding either listener.
    /// </summary>
    public static IMatcher<GameEntity> SelectedForFishingListener { get { if (_matcherSelectedForFishingListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedForFishingListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSelectedForFishingListener = matcher; } return _matcherSelectedForFishingListener; } }
    private static IMatcher<GameEntity> _matcherSelectedForFishingListener;

    /// <summary>
    /// A third, independent index in the SelectedForFishing set, with its own cache field.
    /// </summary>
    public static IMatcher<GameEntity> SelectedForFishingRemovedListener { get { if (_matcherSelectedForFishingRemovedListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SelectedForFishingRemovedListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSelectedForFishingRemovedListener = matcher; } return _matcherSelectedForFishingRemovedListener; } }
    private static IMatcher<GameEntity> _matcherSelectedForFishingRemovedListener;

    /// <summary>
    /// Matches entities carrying Send. To skip entities already marked Recieved, chain
    /// NoneOf(GameMatcher.Recieved) on a helper result.
    /// </summary>
    public static IMatcher<GameEntity> Send { get { if (_matcherSend == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Send); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSend = matcher; } return _matcherSend; } }
    private static IMatcher<GameEntity> _matcherSend;

    /// <summary>
    /// AddGold, SubtractGold and SyncGold use three separate indices. An entity carrying
    /// SubtractGold does not match AddGold.
    /// </summary>
    public static IMatcher<GameEntity> SubtractGold { get { if (_matcherSubtractGold == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SubtractGold); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSubtractGold = matcher; } return _matcherSubtractGold; } }
    private static IMatcher<GameEntity> _matcherSubtractGold;

    /// <summary>
    /// Matches entities with SyncGold by presence alone, independent of the add and subtract
    /// components.
    /// </summary>
    public static IMatcher<GameEntity> SyncGold { get { if (_matcherSyncGold == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.SyncGold); matcher.componentNames = GameComponentsLookup.componentNames; _matcherSyncGold = matcher; } return _matcherSyncGold; } }
    private static IMatcher<GameEntity> _matcherSyncGold;

    /// <summary>
    /// Uses a different index from TestViewListener, so each matches only its own component.
    /// </summary>
    public static IMatcher<GameEntity> TestView { get { if (_matcherTestView == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TestView); matcher.componentNames = GameComponentsLookup.componentNames; _matcherTestView = matcher; } return _matcherTestView; } }
    private static IMatcher<GameEntity> _matcherTestView;

    /// <summary>
    /// Listener matcher for TestView, cached separately.
    /// </summary>
    public static IMatcher<GameEntity> TestViewListener { get { if (_matcherTestViewListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TestViewListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherTestViewListener = matcher; } return _matcherTestViewListener; } }
    private static IMatcher<GameEntity> _matcherTestViewListener;

    /// <summary>
    /// Uses a different index from FaceEmoji and EmojiChat. Its matching is not tied to either.
    /// </summary>
    public static IMatcher<GameEntity> TextEmoji { get { if (_matcherTextEmoji == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TextEmoji); matcher.componentNames = GameComponentsLookup.componentNames; _matcherTextEmoji = matcher; } return _matcherTextEmoji; } }
    private static IMatcher<GameEntity> _matcherTextEmoji;

    /// <summary>
    /// Example: of an entity with Turn and Bot and one with Turn only, this property matches both.
    /// AllOf(Turn, Bot) matches only the first, and AllOf(Turn).NoneOf(Bot) matches only the
    /// second.
    /// </summary>
    public static IMatcher<GameEntity> Turn { get { if (_matcherTurn == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Turn); matcher.componentNames = GameComponentsLookup.componentNames; _matcherTurn = matcher; } return _matcherTurn; } }
    private static IMatcher<GameEntity> _matcherTurn;

    /// <summary>
    /// Listener matcher for Turn, using the listener's own index.
    /// </summary>
    public static IMatcher<GameEntity> TurnListener { get { if (_matcherTurnListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.TurnListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherTurnListener = matcher; } return _matcherTurnListener; } }
    private static IMatcher<GameEntity> _matcherTurnListener;

    /// <summary>
    /// The lowercase name is used as it stands by the property, the field
    /// _matchervalidateMatchMaking and the lookup member, and the getter depends on all three
    /// matching exactly.
    /// </summary>
    public static IMatcher<GameEntity> validateMatchMaking { get { if (_matchervalidateMatchMaking == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.validateMatchMaking); matcher.componentNames = GameComponentsLookup.componentNames; _matchervalidateMatchMaking = matcher; } return _matchervalidateMatchMaking; } }
    private static IMatcher<GameEntity> _matchervalidateMatchMaking;

    /// <summary>
    /// Uses a different index from Bot. An entity marked Bot does not match VsBotGame unless it
    /// also carries this component.
    /// </summary>
    public static IMatcher<GameEntity> VsBotGame { get { if (_matcherVsBotGame == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.VsBotGame); matcher.componentNames = GameComponentsLookup.componentNames; _matcherVsBotGame = matcher; } return _matcherVsBotGame; } }
    private static IMatcher<GameEntity> _matcherVsBotGame;

    /// <summary>
    /// The spelling Winer is shared by the property, field and lookup member. It uses a different
    /// index from WinerListener and WinerExitClicked.
    /// </summary>
    public static IMatcher<GameEntity> Winer { get { if (_matcherWiner == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.Winer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWiner = matcher; } return _matcherWiner; } }
    private static IMatcher<GameEntity> _matcherWiner;

    /// <summary>
    /// Uses a different index from LoserExitClicked, so each exit component is matched on its own.
    /// </summary>
    public static IMatcher<GameEntity> WinerExitClicked { get { if (_matcherWinerExitClicked == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WinerExitClicked); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWinerExitClicked = matcher; } return _matcherWinerExitClicked; } }
    private static IMatcher<GameEntity> _matcherWinerExitClicked;

    /// <summary>
    /// Listener matcher for Winer, built over its own index.
    /// </summary>
    public static IMatcher<GameEntity> WinerListener { get { if (_matcherWinerListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WinerListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWinerListener = matcher; } return _matcherWinerListener; } }
    private static IMatcher<GameEntity> _matcherWinerListener;

    /// <summary>
    /// WonByBot, WonByJack and WonByPlayer use three separate indices. AnyOf(WonByBot, WonByJack,
    /// WonByPlayer) matches an entity that carries any of them.
    /// </summary>
    public static IMatcher<GameEntity> WonByBot { get { if (_matcherWonByBot == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WonByBot); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWonByBot = matcher; } return _matcherWonByBot; } }
    private static IMatcher<GameEntity> _matcherWonByBot;

    /// <summary>
    /// Example: an entity with WonByJack and WonByPlayer matches both properties. It fails
    /// WonByBot, and AllOf(WonByJack, WonByPlayer) accepts it.
    /// </summary>
    public static IMatcher<GameEntity> WonByJack { get { if (_matcherWonByJack == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WonByJack); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWonByJack = matcher; } return _matcherWonByJack; } }
    private static IMatcher<GameEntity> _matcherWonByJack;

    /// <summary>
    /// Uses a different index from OnlineWonByPlayer, so an online win component alone does not
    /// match here.
    /// </summary>
    public static IMatcher<GameEntity> WonByPlayer { get { if (_matcherWonByPlayer == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WonByPlayer); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWonByPlayer = matcher; } return _matcherWonByPlayer; } }
    private static IMatcher<GameEntity> _matcherWonByPlayer;

    /// <summary>
    /// Listener matcher for WonByPlayer, with its own cache field.
    /// </summary>
    public static IMatcher<GameEntity> WonByPlayerListener { get { if (_matcherWonByPlayerListener == null) { var matcher = (Matcher<GameEntity>)Matcher<GameEntity>.AllOf(GameComponentsLookup.WonByPlayerListener); matcher.componentNames = GameComponentsLookup.componentNames; _matcherWonByPlayerListener = matcher; } return _matcherWonByPlayerListener; } }
    private static IMatcher<GameEntity> _matcherWonByPlayerListener;

    /// <summary>
    /// Builds a new matcher on every call over the given component indices, with no caching.
    /// Entitas removes repeated indices and sorts them, so AllOf(a, b, a) matches the same entities
    /// as AllOf(b, a). Unlike the properties above, this method attaches no componentNames to its
    /// result. The returned IAllOfMatcher can take AnyOf or NoneOf chained on it.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges single-index matchers, such as the properties above, into one new AllOf matcher, and
    /// an entity must carry every listed component. Entitas throws a MatcherException if any
    /// matcher passed in holds other than one index. Example: AllOf(Player1Score, Player1Aces)
    /// matches an entity with both but not one with only Player1Score.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds a new uncached matcher that accepts an entity carrying at least one of the indices.
    /// After duplicates are removed, AnyOf(a, a) behaves as AnyOf(a). The result is an
    /// IAnyOfMatcher, so NoneOf can be chained on it but AllOf cannot.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Merges single-index matchers into one AnyOf matcher, built anew on each call. Example:
    /// AnyOf(Player1Score, Player2Score) matches an entity carrying either score component, and one
    /// carrying both is still held once by any group built from it.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Matcher<GameEntity>.AnyOf(matchers);
    }
}
