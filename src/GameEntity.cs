/*
 * Gives the game entity typed access to its components, each located by a GameComponentsLookup
 * index and read or changed through the base entity's component calls. Components without fields
 * appear as bool properties that attach a pooled or shared empty instance; components with fields
 * get a getter, a has-check and Add, Replace and Remove methods that fill a fresh instance before
 * attaching it. Listener components hold a List of listener interfaces, and their single-listener
 * helpers edit that list in place and republish it with Replace, by default removing the component
 * when the last listener goes. The match-finish scoring, the Bluetooth and matchmaking handlers
 * and the emoji chat view work on entities through these members.
 */
using System.Collections.Generic;

/// <summary>
/// Each getter casts whatever sits at its lookup index, so every constant in GameComponentsLookup
/// must point at the component type cast here; an index that pointed at another type would fail the
/// cast. Apart from the static shared flag instances the class declares no fields of its own.
/// </summary>
public sealed class GameEntity : Entitas.Entity, IReMatchAcceptedEntity {

    /// <summary>
    /// Shared fallback instance for the AddGold flag. It is used only when this index's pool is
    /// empty, and since the flag class carries no data, one object can sit on many entities at once
    /// without them affecting each other.
    /// </summary>
    static readonly AddGold addGoldComponent = new AddGold();

    /// <summary>
    /// Reading asks the base entity whether the AddGold slot is filled; writing true or false
    /// attaches or detaches the flag, so callers can treat the component's presence like a bool
    /// field.
    /// </summary>
    public bool isAddGold {
        get { return HasComponent(GameComponentsLookup.AddGold); }
        set {
            // Comparing against the current state first makes writes idempotent: true on an entity
            // that already has the flag, or false on one without it, returns without touching the
            // entity, so no duplicate add and no remove of an absent component reaches the base
            // class.
            if (value != isAddGold) {
                var index = GameComponentsLookup.AddGold;
                if (value) {
                    // Each component index has its own pool of spare instances; reusing a popped
                    // one means toggling the flag on and off repeatedly does not allocate.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : addGoldComponent;

                    // From this call the entity matches groups and collectors keyed on AddGold,
                    // since its component set has changed.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the BattleFinish flag, used when its pool has nothing to reuse.
    /// </summary>
    static readonly BattleFinish battleFinishComponent = new BattleFinish();

    /// <summary>
    /// Flag accessor for BattleFinish: a has-check to read, an attach or detach to write, with
    /// same-value writes ignored by the guard.
    /// </summary>
    public bool isBattleFinish {
        get { return HasComponent(GameComponentsLookup.BattleFinish); }
        set {
            if (value != isBattleFinish) {
                var index = GameComponentsLookup.BattleFinish;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : battleFinishComponent;

                    AddComponent(index, component);
                } else {
                    // Detaching leaves nothing of the flag on the entity; a later true write
                    // attaches a pooled instance or the shared one again.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts the component at the BattleFinishListener index; on an entity without it there is
    /// nothing to read, so callers check hasBattleFinishListener before touching value.
    /// </summary>
    public BattleFinishListenerComponent battleFinishListener { get { return (BattleFinishListenerComponent)GetComponent(GameComponentsLookup.BattleFinishListener); } }
    public bool hasBattleFinishListener { get { return HasComponent(GameComponentsLookup.BattleFinishListener); } }

    /// <summary>
    /// Stores the caller's list object itself, not a copy, so the caller and the component share
    /// one list from here on.
    /// </summary>
    public void AddBattleFinishListener(List<IBattleFinishListener> newValue) {
        var index = GameComponentsLookup.BattleFinishListener;
        // CreateComponent supplies the instance; value is assigned before AddComponent, so the
        // attached component never shows a list left over from earlier use.
        var component = (BattleFinishListenerComponent)CreateComponent(index, typeof(BattleFinishListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Publishes a list as the current listener set. The single-listener helpers pass back the same
    /// list they just edited, so this replace is what announces their change to the entity.
    /// </summary>
    public void ReplaceBattleFinishListener(List<IBattleFinishListener> newValue) {
        var index = GameComponentsLookup.BattleFinishListener;
        var component = (BattleFinishListenerComponent)CreateComponent(index, typeof(BattleFinishListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the listener list altogether; the value-based removal below calls this when its list
    /// runs empty.
    /// </summary>
    public void RemoveBattleFinishListener() {
        RemoveComponent(GameComponentsLookup.BattleFinishListener);
    }

    /// <summary>
    /// Adds one listener, starting a new list on the first call. Later calls edit the stored list
    /// in place and republish it, so adding b to an entity holding [a] gives one list [a, b].
    /// List.Add does not reject repeats, so a listener added twice is held twice.
    /// </summary>
    public void AddBattleFinishListener(IBattleFinishListener value) {
        var listeners = hasBattleFinishListener
            ? battleFinishListener.value
            : new List<IBattleFinishListener>();
        listeners.Add(value);
        ReplaceBattleFinishListener(listeners);
    }

    /// <summary>
    /// Removes one listener with List.Remove, which drops only the first equal entry and leaves the
    /// list as is when the listener is not in it. The listener component is read without a
    /// has-check, so the entity must already carry it.
    /// </summary>
    public void RemoveBattleFinishListener(IBattleFinishListener value, bool removeComponentWhenEmpty = true) {
        var listeners = battleFinishListener.value;
        listeners.Remove(value);
        // With the default flag the component goes once the list is empty: [a] minus a removes it.
        // Passing false keeps an empty list attached instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBattleFinishListener();
        } else {
            // Also runs when the listener was not found, so a removal that changed nothing still
            // republishes the unchanged list.
            ReplaceBattleFinishListener(listeners);
        }
    }

    /// <summary>
    /// Fallback BattleStart instance shared across entities while the pool is empty.
    /// </summary>
    static readonly BattleStart battleStartComponent = new BattleStart();

    /// <summary>
    /// Presence of BattleStart, read and written as a bool; the setter changes the entity only when
    /// the value differs.
    /// </summary>
    public bool isBattleStart {
        get { return HasComponent(GameComponentsLookup.BattleStart); }
        set {
            if (value != isBattleStart) {
                var index = GameComponentsLookup.BattleStart;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : battleStartComponent;

                    // Attaches the reused or shared instance at the BattleStart index.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared BluetoothGame instance used when nothing is pooled for this index.
    /// </summary>
    static readonly BluetoothGame bluetoothGameComponent = new BluetoothGame();

    /// <summary>
    /// Entity-level bool for the BluetoothGame slot. EmitBluetoothService sets the game context's
    /// isBluetoothGame to true from all three of its connect callbacks, and none of its handlers
    /// sets it back to false.
    /// </summary>
    public bool isBluetoothGame {
        get { return HasComponent(GameComponentsLookup.BluetoothGame); }
        set {
            // Skips the work when the requested state already holds, so writing true again after
            // the first attach changes nothing.
            if (value != isBluetoothGame) {
                var index = GameComponentsLookup.BluetoothGame;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bluetoothGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the partner-disconnected flag; it holds no per-entity data that would
    /// need keeping apart.
    /// </summary>
    static readonly BluetoothPartnerDisconnectedComponent bluetoothPartnerDisconnectedComponent = new BluetoothPartnerDisconnectedComponent();

    /// <summary>
    /// EmitBluetoothService creates a fresh entity and sets this true on each partner disconnect,
    /// so every disconnect produces a separate entity carrying only this flag. GameCleanupSystems
    /// registers DestroyBluetoothPartnerDisconnectedGameSystem for it.
    /// </summary>
    public bool isBluetoothPartnerDisconnected {
        get { return HasComponent(GameComponentsLookup.BluetoothPartnerDisconnected); }
        set {
            if (value != isBluetoothPartnerDisconnected) {
                var index = GameComponentsLookup.BluetoothPartnerDisconnected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : bluetoothPartnerDisconnectedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for the partner-disconnected event; read value only after
    /// hasBluetoothPartnerDisconnectedListener is true.
    /// </summary>
    public BluetoothPartnerDisconnectedListenerComponent bluetoothPartnerDisconnectedListener { get { return (BluetoothPartnerDisconnectedListenerComponent)GetComponent(GameComponentsLookup.BluetoothPartnerDisconnectedListener); } }
    public bool hasBluetoothPartnerDisconnectedListener { get { return HasComponent(GameComponentsLookup.BluetoothPartnerDisconnectedListener); } }

    /// <summary>
    /// Attaches the given list by reference; the component keeps the caller's object.
    /// </summary>
    public void AddBluetoothPartnerDisconnectedListener(List<IBluetoothPartnerDisconnectedListener> newValue) {
        var index = GameComponentsLookup.BluetoothPartnerDisconnectedListener;
        var component = (BluetoothPartnerDisconnectedListenerComponent)CreateComponent(index, typeof(BluetoothPartnerDisconnectedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a component holding newValue in the slot. The single-listener add below calls this even
    /// when the entity has no such component yet, so Replace has to serve as add as well.
    /// </summary>
    public void ReplaceBluetoothPartnerDisconnectedListener(List<IBluetoothPartnerDisconnectedListener> newValue) {
        var index = GameComponentsLookup.BluetoothPartnerDisconnectedListener;
        var component = (BluetoothPartnerDisconnectedListenerComponent)CreateComponent(index, typeof(BluetoothPartnerDisconnectedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBluetoothPartnerDisconnectedListener() {
        RemoveComponent(GameComponentsLookup.BluetoothPartnerDisconnectedListener);
    }

    /// <summary>
    /// The first call builds a new list and still goes through Replace rather than Add; later calls
    /// append to the stored list and republish it.
    /// </summary>
    public void AddBluetoothPartnerDisconnectedListener(IBluetoothPartnerDisconnectedListener value) {
        var listeners = hasBluetoothPartnerDisconnectedListener
            ? bluetoothPartnerDisconnectedListener.value
            : new List<IBluetoothPartnerDisconnectedListener>();
        listeners.Add(value);
        ReplaceBluetoothPartnerDisconnectedListener(listeners);
    }

    /// <summary>
    /// Removing the last listener detaches the component unless removeComponentWhenEmpty is false;
    /// a listener that is not in the list leaves it unchanged, though it is still republished.
    /// </summary>
    public void RemoveBluetoothPartnerDisconnectedListener(IBluetoothPartnerDisconnectedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = bluetoothPartnerDisconnectedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveBluetoothPartnerDisconnectedListener();
        } else {
            ReplaceBluetoothPartnerDisconnectedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the BotCardBackAllowed flag.
    /// </summary>
    static readonly BotCardBackAllowedComponent botCardBackAllowedComponent = new BotCardBackAllowedComponent();

    /// <summary>
    /// Bool view of BotCardBackAllowed; GameCleanupSystems registers
    /// DestroyBotCardBackAllowedGameSystem for this component.
    /// </summary>
    public bool isBotCardBackAllowed {
        get { return HasComponent(GameComponentsLookup.BotCardBackAllowed); }
        set {
            // Same-value writes return early, so repeated true writes neither re-add nor raise a
            // second attach.
            if (value != isBotCardBackAllowed) {
                var index = GameComponentsLookup.BotCardBackAllowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : botCardBackAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Float timer kept in a field named value; check hasBotCardBackTimer before reading it.
    /// </summary>
    public BotCardBackTimer botCardBackTimer { get { return (BotCardBackTimer)GetComponent(GameComponentsLookup.BotCardBackTimer); } }
    public bool hasBotCardBackTimer { get { return HasComponent(GameComponentsLookup.BotCardBackTimer); } }

    /// <summary>
    /// Attaches a timer with its starting value; use Replace when the timer may already be on the
    /// entity.
    /// </summary>
    public void AddBotCardBackTimer(float newValue) {
        var index = GameComponentsLookup.BotCardBackTimer;
        var component = (BotCardBackTimer)CreateComponent(index, typeof(BotCardBackTimer));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes the new value into a new instance in the same slot, the pattern this document uses to
    /// step a countdown each frame, as with WonByBot.
    /// </summary>
    public void ReplaceBotCardBackTimer(float newValue) {
        var index = GameComponentsLookup.BotCardBackTimer;
        var component = (BotCardBackTimer)CreateComponent(index, typeof(BotCardBackTimer));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the timer; hasBotCardBackTimer is false afterwards.
    /// </summary>
    public void RemoveBotCardBackTimer() {
        RemoveComponent(GameComponentsLookup.BotCardBackTimer);
    }

    /// <summary>
    /// Float stored in value at the BotChangeTurnDelay slot.
    /// </summary>
    public BotChangeTurnDelayComponent botChangeTurnDelay { get { return (BotChangeTurnDelayComponent)GetComponent(GameComponentsLookup.BotChangeTurnDelay); } }
    public bool hasBotChangeTurnDelay { get { return HasComponent(GameComponentsLookup.BotChangeTurnDelay); } }

    /// <summary>
    /// value is filled on the instance before attaching, so anything reacting to the add reads the
    /// new float.
    /// </summary>
    public void AddBotChangeTurnDelay(float newValue) {
        var index = GameComponentsLookup.BotChangeTurnDelay;
        var component = (BotChangeTurnDelayComponent)CreateComponent(index, typeof(BotChangeTurnDelayComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent swaps in the new instance; the earlier instance is no longer on the entity
    /// afterwards.
    /// </summary>
    public void ReplaceBotChangeTurnDelay(float newValue) {
        var index = GameComponentsLookup.BotChangeTurnDelay;
        var component = (BotChangeTurnDelayComponent)CreateComponent(index, typeof(BotChangeTurnDelayComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBotChangeTurnDelay() {
        RemoveComponent(GameComponentsLookup.BotChangeTurnDelay);
    }

    /// <summary>
    /// Three fields travel together: a float value plus a pack and emoji index, the same index pair
    /// that EmojiChat carries.
    /// </summary>
    public BotChatDelayComponent botChatDelay { get { return (BotChatDelayComponent)GetComponent(GameComponentsLookup.BotChatDelay); } }
    public bool hasBotChatDelay { get { return HasComponent(GameComponentsLookup.BotChatDelay); } }

    /// <summary>
    /// All three fields are written before AddComponent, so anything reacting to the add reads a
    /// complete delay, pack index and emoji index.
    /// </summary>
    public void AddBotChatDelay(float newValue, int newPackIndex, int newEmojiIndex) {
        var index = GameComponentsLookup.BotChatDelay;
        var component = (BotChatDelayComponent)CreateComponent(index, typeof(BotChatDelayComponent));
        component.value = newValue;
        component.packIndex = newPackIndex;
        component.emojiIndex = newEmojiIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace writes all three fields; to change only one, pass the current other two back in,
    /// e.g. ReplaceBotChatDelay(botChatDelay.value - dt, botChatDelay.packIndex,
    /// botChatDelay.emojiIndex).
    /// </summary>
    public void ReplaceBotChatDelay(float newValue, int newPackIndex, int newEmojiIndex) {
        var index = GameComponentsLookup.BotChatDelay;
        var component = (BotChatDelayComponent)CreateComponent(index, typeof(BotChatDelayComponent));
        component.value = newValue;
        component.packIndex = newPackIndex;
        component.emojiIndex = newEmojiIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveBotChatDelay() {
        RemoveComponent(GameComponentsLookup.BotChatDelay);
    }

    /// <summary>
    /// Bot component carrying a single player id.
    /// </summary>
    public BotComponent bot { get { return (BotComponent)GetComponent(GameComponentsLookup.Bot); } }
    public bool hasBot { get { return HasComponent(GameComponentsLookup.Bot); } }

    /// <summary>
    /// Sets playerID before attaching, so group reactions see the id.
    /// </summary>
    public void AddBot(int newPlayerID) {
        var index = GameComponentsLookup.Bot;
        var component = (BotComponent)CreateComponent(index, typeof(BotComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Keeps the component type but puts in a new instance carrying the new id.
    /// </summary>
    public void ReplaceBot(int newPlayerID) {
        var index = GameComponentsLookup.Bot;
        var component = (BotComponent)CreateComponent(index, typeof(BotComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveBot() {
        RemoveComponent(GameComponentsLookup.Bot);
    }

    /// <summary>
    /// This timer's float is named delayTime; JackDelayTimer uses timer and the other timers here
    /// use value.
    /// </summary>
    public BotDelayTimerComponent botDelayTimer { get { return (BotDelayTimerComponent)GetComponent(GameComponentsLookup.BotDelayTimer); } }
    public bool hasBotDelayTimer { get { return HasComponent(GameComponentsLookup.BotDelayTimer); } }

    /// <summary>
    /// Fills delayTime, then attaches at the BotDelayTimer index.
    /// </summary>
    public void AddBotDelayTimer(float newDelayTime) {
        var index = GameComponentsLookup.BotDelayTimer;
        var component = (BotDelayTimerComponent)CreateComponent(index, typeof(BotDelayTimerComponent));
        component.delayTime = newDelayTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the timer with a new instance holding newDelayTime.
    /// </summary>
    public void ReplaceBotDelayTimer(float newDelayTime) {
        var index = GameComponentsLookup.BotDelayTimer;
        var component = (BotDelayTimerComponent)CreateComponent(index, typeof(BotDelayTimerComponent));
        component.delayTime = newDelayTime;
        ReplaceComponent(index, component);
    }

    public void RemoveBotDelayTimer() {
        RemoveComponent(GameComponentsLookup.BotDelayTimer);
    }

    /// <summary>
    /// Fallback instance for the BotMatchAllowed flag.
    /// </summary>
    static readonly BotMatchAllowedComponent botMatchAllowedComponent = new BotMatchAllowedComponent();

    /// <summary>
    /// EmitMatchMakingServiceSystem sets the game context's isBotMatchAllowed true when a normal
    /// search starts and false when a friend search starts; this is the entity-level accessor for
    /// the slot of that name.
    /// </summary>
    public bool isBotMatchAllowed {
        get { return HasComponent(GameComponentsLookup.BotMatchAllowed); }
        set {
            if (value != isBotMatchAllowed) {
                var index = GameComponentsLookup.BotMatchAllowed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : botMatchAllowedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for BotPlayedThisRound.
    /// </summary>
    static readonly BotPlayedThisRoundComponent botPlayedThisRoundComponent = new BotPlayedThisRoundComponent();

    /// <summary>
    /// Flag for BotPlayedThisRound; same-value writes leave the entity untouched.
    /// </summary>
    public bool isBotPlayedThisRound {
        get { return HasComponent(GameComponentsLookup.BotPlayedThisRound); }
        set {
            if (value != isBotPlayedThisRound) {
                var index = GameComponentsLookup.BotPlayedThisRound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : botPlayedThisRoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the CancelMatchMaking flag.
    /// </summary>
    static readonly CancelMatchMakingComponent cancelMatchMakingComponent = new CancelMatchMakingComponent();

    /// <summary>
    /// On a search cancel EmitMatchMakingServiceSystem puts this flag on a fresh entity, one entity
    /// per cancel, and GameCleanupSystems registers DestroyCancelMatchMakingGameSystem for it.
    /// </summary>
    public bool isCancelMatchMaking {
        get { return HasComponent(GameComponentsLookup.CancelMatchMaking); }
        set {
            if (value != isCancelMatchMaking) {
                var index = GameComponentsLookup.CancelMatchMaking;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : cancelMatchMakingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Card identity as cardNumber and suit type. The finish system counts cardNumber 1 as an ace
    /// and 11 as a jack, and checks the 10 of Diamonds and the 2 of Clubs for its two single-card
    /// bonuses.
    /// </summary>
    public CardComponent card { get { return (CardComponent)GetComponent(GameComponentsLookup.Card); } }
    public bool hasCard { get { return HasComponent(GameComponentsLookup.Card); } }

    /// <summary>
    /// Argument order is number then suit, the reverse of AddOnlineMid and AddOnlineWonByPlayer,
    /// which take suit then number.
    /// </summary>
    public void AddCard(int newCardNumber, CardType newType) {
        var index = GameComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.cardNumber = newCardNumber;
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both fields go into the new instance; to change only one, pass the current value of the
    /// other back in.
    /// </summary>
    public void ReplaceCard(int newCardNumber, CardType newType) {
        var index = GameComponentsLookup.Card;
        var component = (CardComponent)CreateComponent(index, typeof(CardComponent));
        component.cardNumber = newCardNumber;
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveCard() {
        RemoveComponent(GameComponentsLookup.Card);
    }

    /// <summary>
    /// Getter for the list of ICardListener objects on this entity; check hasCardListener first.
    /// </summary>
    public CardListenerComponent cardListener { get { return (CardListenerComponent)GetComponent(GameComponentsLookup.CardListener); } }
    public bool hasCardListener { get { return HasComponent(GameComponentsLookup.CardListener); } }

    /// <summary>
    /// Keeps the list reference as given; an empty list is accepted and attached as is.
    /// </summary>
    public void AddCardListener(List<ICardListener> newValue) {
        var index = GameComponentsLookup.CardListener;
        var component = (CardListenerComponent)CreateComponent(index, typeof(CardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardListener(List<ICardListener> newValue) {
        var index = GameComponentsLookup.CardListener;
        var component = (CardListenerComponent)CreateComponent(index, typeof(CardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardListener() {
        RemoveComponent(GameComponentsLookup.CardListener);
    }

    /// <summary>
    /// Reuses the stored list when present, so adding b to [a] gives [a, b]; otherwise it starts a
    /// one-element list and attaches it through Replace.
    /// </summary>
    public void AddCardListener(ICardListener value) {
        var listeners = hasCardListener
            ? cardListener.value
            : new List<ICardListener>();
        listeners.Add(value);
        ReplaceCardListener(listeners);
    }

    /// <summary>
    /// Needs the component present; removes the first equal entry and, with the default flag,
    /// detaches the component once the list is empty.
    /// </summary>
    public void RemoveCardListener(ICardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardListener();
        } else {
            // Reached when entries remain or when removeComponentWhenEmpty is false, and
            // republishes the edited list.
            ReplaceCardListener(listeners);
        }
    }

    /// <summary>
    /// Holds an int pos; GameCleanupSystems registers RemoveCardPoseInPlayerHandGameSystem for this
    /// component.
    /// </summary>
    public CardPoseInPlayerHandComponent cardPoseInPlayerHand { get { return (CardPoseInPlayerHandComponent)GetComponent(GameComponentsLookup.CardPoseInPlayerHand); } }
    public bool hasCardPoseInPlayerHand { get { return HasComponent(GameComponentsLookup.CardPoseInPlayerHand); } }

    /// <summary>
    /// Sets pos, then attaches at the CardPoseInPlayerHand index.
    /// </summary>
    public void AddCardPoseInPlayerHand(int newPos) {
        var index = GameComponentsLookup.CardPoseInPlayerHand;
        var component = (CardPoseInPlayerHandComponent)CreateComponent(index, typeof(CardPoseInPlayerHandComponent));
        component.pos = newPos;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the position with a new instance holding newPos.
    /// </summary>
    public void ReplaceCardPoseInPlayerHand(int newPos) {
        var index = GameComponentsLookup.CardPoseInPlayerHand;
        var component = (CardPoseInPlayerHandComponent)CreateComponent(index, typeof(CardPoseInPlayerHandComponent));
        component.pos = newPos;
        ReplaceComponent(index, component);
    }

    public void RemoveCardPoseInPlayerHand() {
        RemoveComponent(GameComponentsLookup.CardPoseInPlayerHand);
    }

    /// <summary>
    /// Listener list for CardPoseInPlayerHand changes; read only after the has-check.
    /// </summary>
    public CardPoseInPlayerHandListenerComponent cardPoseInPlayerHandListener { get { return (CardPoseInPlayerHandListenerComponent)GetComponent(GameComponentsLookup.CardPoseInPlayerHandListener); } }
    public bool hasCardPoseInPlayerHandListener { get { return HasComponent(GameComponentsLookup.CardPoseInPlayerHandListener); } }

    /// <summary>
    /// Stores the given list reference in the new component.
    /// </summary>
    public void AddCardPoseInPlayerHandListener(List<ICardPoseInPlayerHandListener> newValue) {
        var index = GameComponentsLookup.CardPoseInPlayerHandListener;
        var component = (CardPoseInPlayerHandListenerComponent)CreateComponent(index, typeof(CardPoseInPlayerHandListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceCardPoseInPlayerHandListener(List<ICardPoseInPlayerHandListener> newValue) {
        var index = GameComponentsLookup.CardPoseInPlayerHandListener;
        var component = (CardPoseInPlayerHandListenerComponent)CreateComponent(index, typeof(CardPoseInPlayerHandListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCardPoseInPlayerHandListener() {
        RemoveComponent(GameComponentsLookup.CardPoseInPlayerHandListener);
    }

    /// <summary>
    /// The first listener creates the list; further ones join the same list object, with duplicates
    /// kept.
    /// </summary>
    public void AddCardPoseInPlayerHandListener(ICardPoseInPlayerHandListener value) {
        var listeners = hasCardPoseInPlayerHandListener
            ? cardPoseInPlayerHandListener.value
            : new List<ICardPoseInPlayerHandListener>();
        listeners.Add(value);
        ReplaceCardPoseInPlayerHandListener(listeners);
    }

    /// <summary>
    /// Removes one listener and, by default, the whole component when none remain; the entity must
    /// already carry the listener component.
    /// </summary>
    public void RemoveCardPoseInPlayerHandListener(ICardPoseInPlayerHandListener value, bool removeComponentWhenEmpty = true) {
        var listeners = cardPoseInPlayerHandListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveCardPoseInPlayerHandListener();
        } else {
            ReplaceCardPoseInPlayerHandListener(listeners);
        }
    }

    /// <summary>
    /// Float timer kept in value at the ChangeTurnTimer slot.
    /// </summary>
    public ChangeTurnTimerComponent changeTurnTimer { get { return (ChangeTurnTimerComponent)GetComponent(GameComponentsLookup.ChangeTurnTimer); } }
    public bool hasChangeTurnTimer { get { return HasComponent(GameComponentsLookup.ChangeTurnTimer); } }

    /// <summary>
    /// value is set before attaching, so reactions to the add see the starting time.
    /// </summary>
    public void AddChangeTurnTimer(float newValue) {
        var index = GameComponentsLookup.ChangeTurnTimer;
        var component = (ChangeTurnTimerComponent)CreateComponent(index, typeof(ChangeTurnTimerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each step of a countdown goes through here as a new instance in the same slot.
    /// </summary>
    public void ReplaceChangeTurnTimer(float newValue) {
        var index = GameComponentsLookup.ChangeTurnTimer;
        var component = (ChangeTurnTimerComponent)CreateComponent(index, typeof(ChangeTurnTimerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveChangeTurnTimer() {
        RemoveComponent(GameComponentsLookup.ChangeTurnTimer);
    }

    /// <summary>
    /// Fallback instance for the Clicked flag; GameCleanupSystems registers RemoveClickedGameSystem
    /// for it.
    /// </summary>
    static readonly ClickedComponent clickedComponent = new ClickedComponent();

    /// <summary>
    /// Presence of Clicked as a bool; writing the current value again leaves the entity as it is.
    /// </summary>
    public bool isClicked {
        get { return HasComponent(GameComponentsLookup.Clicked); }
        set {
            if (value != isClicked) {
                var index = GameComponentsLookup.Clicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : clickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the CreateSceneListener flag.
    /// </summary>
    static readonly CreateSceneListenerComponent createSceneListenerComponent = new CreateSceneListenerComponent();

    /// <summary>
    /// Bool view of CreateSceneListener; true attaches a pooled or shared instance, false detaches.
    /// </summary>
    public bool isCreateSceneListener {
        get { return HasComponent(GameComponentsLookup.CreateSceneListener); }
        set {
            if (value != isCreateSceneListener) {
                var index = GameComponentsLookup.CreateSceneListener;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : createSceneListenerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Player id of whoever won the ten of diamonds. The finish system sets it through the game
    /// context's ReplaceDahLoo while counting won cards, and the player with that id gets 3 points.
    /// </summary>
    public DahLooComponent dahLoo { get { return (DahLooComponent)GetComponent(GameComponentsLookup.DahLoo); } }
    public bool hasDahLoo { get { return HasComponent(GameComponentsLookup.DahLoo); } }

    /// <summary>
    /// Sets playerID before attaching, so listeners reading the component see the id.
    /// </summary>
    public void AddDahLoo(int newPlayerID) {
        var index = GameComponentsLookup.DahLoo;
        var component = (DahLooComponent)CreateComponent(index, typeof(DahLooComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system uses the Replace form, which works whether or not the component was
    /// already present.
    /// </summary>
    public void ReplaceDahLoo(int newPlayerID) {
        var index = GameComponentsLookup.DahLoo;
        var component = (DahLooComponent)CreateComponent(index, typeof(DahLooComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveDahLoo() {
        RemoveComponent(GameComponentsLookup.DahLoo);
    }

    /// <summary>
    /// Listener list for DahLoo changes; check hasDahLooListener before reading value.
    /// </summary>
    public DahLooListenerComponent dahLooListener { get { return (DahLooListenerComponent)GetComponent(GameComponentsLookup.DahLooListener); } }
    public bool hasDahLooListener { get { return HasComponent(GameComponentsLookup.DahLooListener); } }

    /// <summary>
    /// The list passed in is stored by reference, not copied.
    /// </summary>
    public void AddDahLooListener(List<IDahLooListener> newValue) {
        var index = GameComponentsLookup.DahLooListener;
        var component = (DahLooListenerComponent)CreateComponent(index, typeof(DahLooListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDahLooListener(List<IDahLooListener> newValue) {
        var index = GameComponentsLookup.DahLooListener;
        var component = (DahLooListenerComponent)CreateComponent(index, typeof(DahLooListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDahLooListener() {
        RemoveComponent(GameComponentsLookup.DahLooListener);
    }

    /// <summary>
    /// Appends one listener to the stored list, or starts a new list on first use; a listener added
    /// twice is held twice.
    /// </summary>
    public void AddDahLooListener(IDahLooListener value) {
        var listeners = hasDahLooListener
            ? dahLooListener.value
            : new List<IDahLooListener>();
        listeners.Add(value);
        ReplaceDahLooListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry; with the default flag, taking out the last listener removes
    /// the DahLooListener component.
    /// </summary>
    public void RemoveDahLooListener(IDahLooListener value, bool removeComponentWhenEmpty = true) {
        var listeners = dahLooListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveDahLooListener();
        } else {
            // Runs when entries remain or removeComponentWhenEmpty is false, republishing the same
            // list object.
            ReplaceDahLooListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the DeckBuilt flag.
    /// </summary>
    static readonly DeckBuiltComponent deckBuiltComponent = new DeckBuiltComponent();

    /// <summary>
    /// Bool view of DeckBuilt; same-value writes are ignored.
    /// </summary>
    public bool isDeckBuilt {
        get { return HasComponent(GameComponentsLookup.DeckBuilt); }
        set {
            if (value != isDeckBuilt) {
                var index = GameComponentsLookup.DeckBuilt;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : deckBuiltComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the Deck flag.
    /// </summary>
    static readonly DeckComponent deckComponent = new DeckComponent();

    /// <summary>
    /// The finish system builds a group on Deck and requires it to be empty before scoring, so this
    /// flag has to come off, or its entities go away, before a match can end.
    /// </summary>
    public bool isDeck {
        get { return HasComponent(GameComponentsLookup.Deck); }
        set {
            if (value != isDeck) {
                var index = GameComponentsLookup.Deck;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : deckComponent;

                    AddComponent(index, component);
                } else {
                    // Detaching moves the entity out of any group built on Deck, which lowers that
                    // group's count.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the Destroyed flag.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Bool view of the Destroyed component; true attaches it, false removes it.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Player id of whoever won the two of clubs. The finish system sets it through the game
    /// context's ReplaceDoLoo while counting, and that player gets 2 points.
    /// </summary>
    public DoLooComponent doLoo { get { return (DoLooComponent)GetComponent(GameComponentsLookup.DoLoo); } }
    public bool hasDoLoo { get { return HasComponent(GameComponentsLookup.DoLoo); } }

    /// <summary>
    /// Sets playerID, then attaches at the DoLoo index.
    /// </summary>
    public void AddDoLoo(int newPlayerID) {
        var index = GameComponentsLookup.DoLoo;
        var component = (DoLooComponent)CreateComponent(index, typeof(DoLooComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works as add-or-update, the way the finish system calls it.
    /// </summary>
    public void ReplaceDoLoo(int newPlayerID) {
        var index = GameComponentsLookup.DoLoo;
        var component = (DoLooComponent)CreateComponent(index, typeof(DoLooComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveDoLoo() {
        RemoveComponent(GameComponentsLookup.DoLoo);
    }

    /// <summary>
    /// Listener list for DoLoo changes; read only after the has-check.
    /// </summary>
    public DoLooListenerComponent doLooListener { get { return (DoLooListenerComponent)GetComponent(GameComponentsLookup.DoLooListener); } }
    public bool hasDoLooListener { get { return HasComponent(GameComponentsLookup.DoLooListener); } }

    public void AddDoLooListener(List<IDoLooListener> newValue) {
        var index = GameComponentsLookup.DoLooListener;
        var component = (DoLooListenerComponent)CreateComponent(index, typeof(DoLooListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDoLooListener(List<IDoLooListener> newValue) {
        var index = GameComponentsLookup.DoLooListener;
        var component = (DoLooListenerComponent)CreateComponent(index, typeof(DoLooListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDoLooListener() {
        RemoveComponent(GameComponentsLookup.DoLooListener);
    }

    /// <summary>
    /// Appends to the existing list or starts one; the same list object is republished through
    /// Replace.
    /// </summary>
    public void AddDoLooListener(IDoLooListener value) {
        var listeners = hasDoLooListener
            ? doLooListener.value
            : new List<IDoLooListener>();
        listeners.Add(value);
        ReplaceDoLooListener(listeners);
    }

    /// <summary>
    /// Removing the only listener detaches the component unless false is passed; a listener not in
    /// the list leaves it unchanged.
    /// </summary>
    public void RemoveDoLooListener(IDoLooListener value, bool removeComponentWhenEmpty = true) {
        var listeners = doLooListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveDoLooListener();
        } else {
            ReplaceDoLooListener(listeners);
        }
    }

    /// <summary>
    /// Pack and emoji indexes into the chat service's pack lists; EmojiChatView picks the face or
    /// the text list by isFaceEmoji on the same entity.
    /// </summary>
    public EmojiChatComponent emojiChat { get { return (EmojiChatComponent)GetComponent(GameComponentsLookup.EmojiChat); } }
    public bool hasEmojiChat { get { return HasComponent(GameComponentsLookup.EmojiChat); } }

    /// <summary>
    /// EmitChatServiceSystem calls this with the first two comma-separated numbers of a received
    /// message, then sets isRecieved and the face or text flag on the same new entity.
    /// </summary>
    public void AddEmojiChat(int newPackIndex, int newEmojiIndex) {
        var index = GameComponentsLookup.EmojiChat;
        var component = (EmojiChatComponent)CreateComponent(index, typeof(EmojiChatComponent));
        component.packIndex = newPackIndex;
        component.emojiIndex = newEmojiIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both indexes go into a new instance; pass the current one back to change only the other.
    /// </summary>
    public void ReplaceEmojiChat(int newPackIndex, int newEmojiIndex) {
        var index = GameComponentsLookup.EmojiChat;
        var component = (EmojiChatComponent)CreateComponent(index, typeof(EmojiChatComponent));
        component.packIndex = newPackIndex;
        component.emojiIndex = newEmojiIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveEmojiChat() {
        RemoveComponent(GameComponentsLookup.EmojiChat);
    }

    /// <summary>
    /// Listener list for emoji chat events; EmojiChatView adds itself through the single-listener
    /// overload on a brand-new entity, so that list starts with just the view.
    /// </summary>
    public EmojiChatListenerComponent emojiChatListener { get { return (EmojiChatListenerComponent)GetComponent(GameComponentsLookup.EmojiChatListener); } }
    public bool hasEmojiChatListener { get { return HasComponent(GameComponentsLookup.EmojiChatListener); } }

    public void AddEmojiChatListener(List<IEmojiChatListener> newValue) {
        var index = GameComponentsLookup.EmojiChatListener;
        var component = (EmojiChatListenerComponent)CreateComponent(index, typeof(EmojiChatListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceEmojiChatListener(List<IEmojiChatListener> newValue) {
        var index = GameComponentsLookup.EmojiChatListener;
        var component = (EmojiChatListenerComponent)CreateComponent(index, typeof(EmojiChatListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveEmojiChatListener() {
        RemoveComponent(GameComponentsLookup.EmojiChatListener);
    }

    /// <summary>
    /// On an entity without the component this builds a fresh list and attaches it through Replace;
    /// otherwise it appends in place.
    /// </summary>
    public void AddEmojiChatListener(IEmojiChatListener value) {
        var listeners = hasEmojiChatListener
            ? emojiChatListener.value
            : new List<IEmojiChatListener>();
        listeners.Add(value);
        ReplaceEmojiChatListener(listeners);
    }

    /// <summary>
    /// Needs the listener component present; detaches it when the last listener goes, unless
    /// removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveEmojiChatListener(IEmojiChatListener value, bool removeComponentWhenEmpty = true) {
        var listeners = emojiChatListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveEmojiChatListener();
        } else {
            ReplaceEmojiChatListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the FaceEmoji flag.
    /// </summary>
    static readonly FaceEmojiComponent faceEmojiComponent = new FaceEmojiComponent();

    /// <summary>
    /// Makes EmojiChatView take the sprite from faceEmojiPackList; without it the text pack list is
    /// used. EmitChatServiceSystem sets it when the message's third field is "0".
    /// </summary>
    public bool isFaceEmoji {
        get { return HasComponent(GameComponentsLookup.FaceEmoji); }
        set {
            if (value != isFaceEmoji) {
                var index = GameComponentsLookup.FaceEmoji;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : faceEmojiComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the FindMatchAgain flag.
    /// </summary>
    static readonly FindMatchAgain findMatchAgainComponent = new FindMatchAgain();

    /// <summary>
    /// Bool view of FindMatchAgain; a pooled instance is reused before the shared one.
    /// </summary>
    public bool isFindMatchAgain {
        get { return HasComponent(GameComponentsLookup.FindMatchAgain); }
        set {
            if (value != isFindMatchAgain) {
                var index = GameComponentsLookup.FindMatchAgain;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : findMatchAgainComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GameStart flag.
    /// </summary>
    static readonly GameStartComponent gameStartComponent = new GameStartComponent();

    /// <summary>
    /// Bool view of GameStart; writing the current value again does nothing.
    /// </summary>
    public bool isGameStart {
        get { return HasComponent(GameComponentsLookup.GameStart); }
        set {
            if (value != isGameStart) {
                var index = GameComponentsLookup.GameStart;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameStartComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for GameStart; check hasGameStartListener before reading.
    /// </summary>
    public GameStartListenerComponent gameStartListener { get { return (GameStartListenerComponent)GetComponent(GameComponentsLookup.GameStartListener); } }
    public bool hasGameStartListener { get { return HasComponent(GameComponentsLookup.GameStartListener); } }

    /// <summary>
    /// Stores the given list reference, so the caller's later edits show up in the component.
    /// </summary>
    public void AddGameStartListener(List<IGameStartListener> newValue) {
        var index = GameComponentsLookup.GameStartListener;
        var component = (GameStartListenerComponent)CreateComponent(index, typeof(GameStartListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameStartListener(List<IGameStartListener> newValue) {
        var index = GameComponentsLookup.GameStartListener;
        var component = (GameStartListenerComponent)CreateComponent(index, typeof(GameStartListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameStartListener() {
        RemoveComponent(GameComponentsLookup.GameStartListener);
    }

    /// <summary>
    /// Appends one listener, creating the list on first use; repeats are not filtered.
    /// </summary>
    public void AddGameStartListener(IGameStartListener value) {
        var listeners = hasGameStartListener
            ? gameStartListener.value
            : new List<IGameStartListener>();
        listeners.Add(value);
        ReplaceGameStartListener(listeners);
    }

    /// <summary>
    /// Removes the first equal listener and, by default, the component once the list is empty;
    /// reads the component without a has-check.
    /// </summary>
    public void RemoveGameStartListener(IGameStartListener value, bool removeComponentWhenEmpty = true) {
        var listeners = gameStartListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveGameStartListener();
        } else {
            ReplaceGameStartListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the GetPlayerProfile flag.
    /// </summary>
    static readonly GetPlayerProfile getPlayerProfileComponent = new GetPlayerProfile();

    /// <summary>
    /// Bool view of GetPlayerProfile; true attaches, false detaches, repeats change nothing.
    /// </summary>
    public bool isGetPlayerProfile {
        get { return HasComponent(GameComponentsLookup.GetPlayerProfile); }
        set {
            if (value != isGetPlayerProfile) {
                var index = GameComponentsLookup.GetPlayerProfile;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getPlayerProfileComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetPlayerStatistics flag.
    /// </summary>
    static readonly GetPlayerStatistics getPlayerStatisticsComponent = new GetPlayerStatistics();

    /// <summary>
    /// Bool view of GetPlayerStatistics, with the same idempotent setter.
    /// </summary>
    public bool isGetPlayerStatistics {
        get { return HasComponent(GameComponentsLookup.GetPlayerStatistics); }
        set {
            if (value != isGetPlayerStatistics) {
                var index = GameComponentsLookup.GetPlayerStatistics;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getPlayerStatisticsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetPlayerStatisticsResult flag.
    /// </summary>
    static readonly GetPlayerStatisticsResultComponent getPlayerStatisticsResultComponent = new GetPlayerStatisticsResultComponent();

    /// <summary>
    /// Bool view of GetPlayerStatisticsResult; the flag carries no result data of its own.
    /// </summary>
    public bool isGetPlayerStatisticsResult {
        get { return HasComponent(GameComponentsLookup.GetPlayerStatisticsResult); }
        set {
            if (value != isGetPlayerStatisticsResult) {
                var index = GameComponentsLookup.GetPlayerStatisticsResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getPlayerStatisticsResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetTitleData flag.
    /// </summary>
    static readonly GetTitleData getTitleDataComponent = new GetTitleData();

    /// <summary>
    /// Bool view of GetTitleData.
    /// </summary>
    public bool isGetTitleData {
        get { return HasComponent(GameComponentsLookup.GetTitleData); }
        set {
            if (value != isGetTitleData) {
                var index = GameComponentsLookup.GetTitleData;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getTitleDataComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetUserData flag.
    /// </summary>
    static readonly GetUserData getUserDataComponent = new GetUserData();

    /// <summary>
    /// Bool view of GetUserData; a pooled instance is preferred over the shared one.
    /// </summary>
    public bool isGetUserData {
        get { return HasComponent(GameComponentsLookup.GetUserData); }
        set {
            if (value != isGetUserData) {
                var index = GameComponentsLookup.GetUserData;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getUserDataComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetUserInventory flag.
    /// </summary>
    static readonly GetUserInventory getUserInventoryComponent = new GetUserInventory();

    /// <summary>
    /// Bool view of GetUserInventory.
    /// </summary>
    public bool isGetUserInventory {
        get { return HasComponent(GameComponentsLookup.GetUserInventory); }
        set {
            if (value != isGetUserInventory) {
                var index = GameComponentsLookup.GetUserInventory;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getUserInventoryComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the GetUserVirtualCurrency flag.
    /// </summary>
    static readonly GetUserVirtualCurrency getUserVirtualCurrencyComponent = new GetUserVirtualCurrency();

    /// <summary>
    /// Bool view of GetUserVirtualCurrency; same-value writes are no-ops.
    /// </summary>
    public bool isGetUserVirtualCurrency {
        get { return HasComponent(GameComponentsLookup.GetUserVirtualCurrency); }
        set {
            if (value != isGetUserVirtualCurrency) {
                var index = GameComponentsLookup.GetUserVirtualCurrency;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : getUserVirtualCurrencyComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holder and count for the club bonus: the finish system writes the chosen player and that
    /// player's club count, e.g. (2, 8) when player 1 has 5 clubs and player 2 has 8.
    /// </summary>
    public HaftKhajComponent haftKhaj { get { return (HaftKhajComponent)GetComponent(GameComponentsLookup.HaftKhaj); } }
    public bool hasHaftKhaj { get { return HasComponent(GameComponentsLookup.HaftKhaj); } }

    /// <summary>
    /// Both fields are set before attaching, so listeners see the id and the count together.
    /// </summary>
    public void AddHaftKhaj(int newPlayerID, int newNumberOfKhajs) {
        var index = GameComponentsLookup.HaftKhaj;
        var component = (HaftKhajComponent)CreateComponent(index, typeof(HaftKhajComponent));
        component.playerID = newPlayerID;
        component.numberOfKhajs = newNumberOfKhajs;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system uses this form, so it must also work when the component is not yet
    /// present.
    /// </summary>
    public void ReplaceHaftKhaj(int newPlayerID, int newNumberOfKhajs) {
        var index = GameComponentsLookup.HaftKhaj;
        var component = (HaftKhajComponent)CreateComponent(index, typeof(HaftKhajComponent));
        component.playerID = newPlayerID;
        component.numberOfKhajs = newNumberOfKhajs;
        ReplaceComponent(index, component);
    }

    public void RemoveHaftKhaj() {
        RemoveComponent(GameComponentsLookup.HaftKhaj);
    }

    /// <summary>
    /// Listener list for HaftKhaj changes; read only after hasHaftKhajListener is true.
    /// </summary>
    public HaftKhajListenerComponent haftKhajListener { get { return (HaftKhajListenerComponent)GetComponent(GameComponentsLookup.HaftKhajListener); } }
    public bool hasHaftKhajListener { get { return HasComponent(GameComponentsLookup.HaftKhajListener); } }

    /// <summary>
    /// Stores the caller's list object in the new component.
    /// </summary>
    public void AddHaftKhajListener(List<IHaftKhajListener> newValue) {
        var index = GameComponentsLookup.HaftKhajListener;
        var component = (HaftKhajListenerComponent)CreateComponent(index, typeof(HaftKhajListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHaftKhajListener(List<IHaftKhajListener> newValue) {
        var index = GameComponentsLookup.HaftKhajListener;
        var component = (HaftKhajListenerComponent)CreateComponent(index, typeof(HaftKhajListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHaftKhajListener() {
        RemoveComponent(GameComponentsLookup.HaftKhajListener);
    }

    /// <summary>
    /// Reuses the stored list when there is one; otherwise starts a new list and attaches it
    /// through Replace.
    /// </summary>
    public void AddHaftKhajListener(IHaftKhajListener value) {
        var listeners = hasHaftKhajListener
            ? haftKhajListener.value
            : new List<IHaftKhajListener>();
        listeners.Add(value);
        ReplaceHaftKhajListener(listeners);
    }

    /// <summary>
    /// Removes one listener; by default an emptied list takes the component with it.
    /// </summary>
    public void RemoveHaftKhajListener(IHaftKhajListener value, bool removeComponentWhenEmpty = true) {
        var listeners = haftKhajListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveHaftKhajListener();
        } else {
            ReplaceHaftKhajListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the HiddenCard flag.
    /// </summary>
    static readonly HiddenCardComponent hiddenCardComponent = new HiddenCardComponent();

    /// <summary>
    /// Bool view of HiddenCard; attaching and detaching are what its two listener lists react to.
    /// </summary>
    public bool isHiddenCard {
        get { return HasComponent(GameComponentsLookup.HiddenCard); }
        set {
            if (value != isHiddenCard) {
                var index = GameComponentsLookup.HiddenCard;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : hiddenCardComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for HiddenCard being attached; kept apart from the removed-listener list
    /// below.
    /// </summary>
    public HiddenCardListenerComponent hiddenCardListener { get { return (HiddenCardListenerComponent)GetComponent(GameComponentsLookup.HiddenCardListener); } }
    public bool hasHiddenCardListener { get { return HasComponent(GameComponentsLookup.HiddenCardListener); } }

    public void AddHiddenCardListener(List<IHiddenCardListener> newValue) {
        var index = GameComponentsLookup.HiddenCardListener;
        var component = (HiddenCardListenerComponent)CreateComponent(index, typeof(HiddenCardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHiddenCardListener(List<IHiddenCardListener> newValue) {
        var index = GameComponentsLookup.HiddenCardListener;
        var component = (HiddenCardListenerComponent)CreateComponent(index, typeof(HiddenCardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHiddenCardListener() {
        RemoveComponent(GameComponentsLookup.HiddenCardListener);
    }

    /// <summary>
    /// Appends to the stored list or starts one; duplicates stay.
    /// </summary>
    public void AddHiddenCardListener(IHiddenCardListener value) {
        var listeners = hasHiddenCardListener
            ? hiddenCardListener.value
            : new List<IHiddenCardListener>();
        listeners.Add(value);
        ReplaceHiddenCardListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry; the component goes when the list empties, unless false is
    /// passed.
    /// </summary>
    public void RemoveHiddenCardListener(IHiddenCardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = hiddenCardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveHiddenCardListener();
        } else {
            ReplaceHiddenCardListener(listeners);
        }
    }

    /// <summary>
    /// Separate listener list for HiddenCard being removed, so one view can react to the card
    /// becoming hidden and to it being shown again.
    /// </summary>
    public HiddenCardRemovedListenerComponent hiddenCardRemovedListener { get { return (HiddenCardRemovedListenerComponent)GetComponent(GameComponentsLookup.HiddenCardRemovedListener); } }
    public bool hasHiddenCardRemovedListener { get { return HasComponent(GameComponentsLookup.HiddenCardRemovedListener); } }

    public void AddHiddenCardRemovedListener(List<IHiddenCardRemovedListener> newValue) {
        var index = GameComponentsLookup.HiddenCardRemovedListener;
        var component = (HiddenCardRemovedListenerComponent)CreateComponent(index, typeof(HiddenCardRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceHiddenCardRemovedListener(List<IHiddenCardRemovedListener> newValue) {
        var index = GameComponentsLookup.HiddenCardRemovedListener;
        var component = (HiddenCardRemovedListenerComponent)CreateComponent(index, typeof(HiddenCardRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveHiddenCardRemovedListener() {
        RemoveComponent(GameComponentsLookup.HiddenCardRemovedListener);
    }

    /// <summary>
    /// Same add-in-place behaviour as the other listener lists: [a] plus b gives [a, b] in one list
    /// object.
    /// </summary>
    public void AddHiddenCardRemovedListener(IHiddenCardRemovedListener value) {
        var listeners = hasHiddenCardRemovedListener
            ? hiddenCardRemovedListener.value
            : new List<IHiddenCardRemovedListener>();
        listeners.Add(value);
        ReplaceHiddenCardRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component present; a listener not in the list leaves it unchanged but still
    /// republishes it.
    /// </summary>
    public void RemoveHiddenCardRemovedListener(IHiddenCardRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = hiddenCardRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveHiddenCardRemovedListener();
        } else {
            ReplaceHiddenCardRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Holds the index of the player who left, in a field named deserterPlayerIndex.
    /// </summary>
    public ImOutComponent imOut { get { return (ImOutComponent)GetComponent(GameComponentsLookup.ImOut); } }
    public bool hasImOut { get { return HasComponent(GameComponentsLookup.ImOut); } }

    /// <summary>
    /// Sets deserterPlayerIndex before attaching.
    /// </summary>
    public void AddImOut(int newDeserterPlayerIndex) {
        var index = GameComponentsLookup.ImOut;
        var component = (ImOutComponent)CreateComponent(index, typeof(ImOutComponent));
        component.deserterPlayerIndex = newDeserterPlayerIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the index with a new instance.
    /// </summary>
    public void ReplaceImOut(int newDeserterPlayerIndex) {
        var index = GameComponentsLookup.ImOut;
        var component = (ImOutComponent)CreateComponent(index, typeof(ImOutComponent));
        component.deserterPlayerIndex = newDeserterPlayerIndex;
        ReplaceComponent(index, component);
    }

    public void RemoveImOut() {
        RemoveComponent(GameComponentsLookup.ImOut);
    }

    /// <summary>
    /// Listener list for ImOut; check hasImOutListener before reading.
    /// </summary>
    public ImOutListenerComponent imOutListener { get { return (ImOutListenerComponent)GetComponent(GameComponentsLookup.ImOutListener); } }
    public bool hasImOutListener { get { return HasComponent(GameComponentsLookup.ImOutListener); } }

    public void AddImOutListener(List<IImOutListener> newValue) {
        var index = GameComponentsLookup.ImOutListener;
        var component = (ImOutListenerComponent)CreateComponent(index, typeof(ImOutListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceImOutListener(List<IImOutListener> newValue) {
        var index = GameComponentsLookup.ImOutListener;
        var component = (ImOutListenerComponent)CreateComponent(index, typeof(ImOutListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveImOutListener() {
        RemoveComponent(GameComponentsLookup.ImOutListener);
    }

    /// <summary>
    /// Appends one listener, starting a list on the first call.
    /// </summary>
    public void AddImOutListener(IImOutListener value) {
        var listeners = hasImOutListener
            ? imOutListener.value
            : new List<IImOutListener>();
        listeners.Add(value);
        ReplaceImOutListener(listeners);
    }

    /// <summary>
    /// Removes one listener; by default the component is removed when the list becomes empty.
    /// </summary>
    public void RemoveImOutListener(IImOutListener value, bool removeComponentWhenEmpty = true) {
        var listeners = imOutListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveImOutListener();
        } else {
            ReplaceImOutListener(listeners);
        }
    }

    /// <summary>
    /// This timer's float is named timer rather than value.
    /// </summary>
    public JackDelayTimerComponent jackDelayTimer { get { return (JackDelayTimerComponent)GetComponent(GameComponentsLookup.JackDelayTimer); } }
    public bool hasJackDelayTimer { get { return HasComponent(GameComponentsLookup.JackDelayTimer); } }

    /// <summary>
    /// Fills timer, then attaches at the JackDelayTimer index.
    /// </summary>
    public void AddJackDelayTimer(float newTimer) {
        var index = GameComponentsLookup.JackDelayTimer;
        var component = (JackDelayTimerComponent)CreateComponent(index, typeof(JackDelayTimerComponent));
        component.timer = newTimer;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each update goes in as a new instance in the same slot.
    /// </summary>
    public void ReplaceJackDelayTimer(float newTimer) {
        var index = GameComponentsLookup.JackDelayTimer;
        var component = (JackDelayTimerComponent)CreateComponent(index, typeof(JackDelayTimerComponent));
        component.timer = newTimer;
        ReplaceComponent(index, component);
    }

    public void RemoveJackDelayTimer() {
        RemoveComponent(GameComponentsLookup.JackDelayTimer);
    }

    /// <summary>
    /// Id of the last player to capture. The finish system hands every card still on the table, Mid
    /// without WonByPlayer, to this id.
    /// </summary>
    public LastWinerPlayerComponent lastWinerPlayer { get { return (LastWinerPlayerComponent)GetComponent(GameComponentsLookup.LastWinerPlayer); } }
    public bool hasLastWinerPlayer { get { return HasComponent(GameComponentsLookup.LastWinerPlayer); } }

    /// <summary>
    /// Sets playerID before attaching.
    /// </summary>
    public void AddLastWinerPlayer(int newPlayerID) {
        var index = GameComponentsLookup.LastWinerPlayer;
        var component = (LastWinerPlayerComponent)CreateComponent(index, typeof(LastWinerPlayerComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the id with a new instance.
    /// </summary>
    public void ReplaceLastWinerPlayer(int newPlayerID) {
        var index = GameComponentsLookup.LastWinerPlayer;
        var component = (LastWinerPlayerComponent)CreateComponent(index, typeof(LastWinerPlayerComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveLastWinerPlayer() {
        RemoveComponent(GameComponentsLookup.LastWinerPlayer);
    }

    /// <summary>
    /// Fallback instance for the LeftRoom flag; GameCleanupSystems registers
    /// DestroyLeftRoomGameSystem for it.
    /// </summary>
    static readonly LeftRoom leftRoomComponent = new LeftRoom();

    /// <summary>
    /// Bool view of LeftRoom; same-value writes are ignored.
    /// </summary>
    public bool isLeftRoom {
        get { return HasComponent(GameComponentsLookup.LeftRoom); }
        set {
            if (value != isLeftRoom) {
                var index = GameComponentsLookup.LeftRoom;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : leftRoomComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for LeftRoom; read only after the has-check.
    /// </summary>
    public LeftRoomListenerComponent leftRoomListener { get { return (LeftRoomListenerComponent)GetComponent(GameComponentsLookup.LeftRoomListener); } }
    public bool hasLeftRoomListener { get { return HasComponent(GameComponentsLookup.LeftRoomListener); } }

    public void AddLeftRoomListener(List<ILeftRoomListener> newValue) {
        var index = GameComponentsLookup.LeftRoomListener;
        var component = (LeftRoomListenerComponent)CreateComponent(index, typeof(LeftRoomListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLeftRoomListener(List<ILeftRoomListener> newValue) {
        var index = GameComponentsLookup.LeftRoomListener;
        var component = (LeftRoomListenerComponent)CreateComponent(index, typeof(LeftRoomListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLeftRoomListener() {
        RemoveComponent(GameComponentsLookup.LeftRoomListener);
    }

    /// <summary>
    /// Appends one listener in place, or starts a list on first use.
    /// </summary>
    public void AddLeftRoomListener(ILeftRoomListener value) {
        var listeners = hasLeftRoomListener
            ? leftRoomListener.value
            : new List<ILeftRoomListener>();
        listeners.Add(value);
        ReplaceLeftRoomListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last removal detaches the component unless
    /// removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveLeftRoomListener(ILeftRoomListener value, bool removeComponentWhenEmpty = true) {
        var listeners = leftRoomListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveLeftRoomListener();
        } else {
            ReplaceLeftRoomListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the LoserExitClicked flag; GameCleanupSystems registers
    /// DestroyLoserExitClickedGameSystem for it.
    /// </summary>
    static readonly LoserExitClickedComponent loserExitClickedComponent = new LoserExitClickedComponent();

    /// <summary>
    /// Bool view of LoserExitClicked.
    /// </summary>
    public bool isLoserExitClicked {
        get { return HasComponent(GameComponentsLookup.LoserExitClicked); }
        set {
            if (value != isLoserExitClicked) {
                var index = GameComponentsLookup.LoserExitClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : loserExitClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a player id in LoserWithTime.
    /// </summary>
    public LoserWithTimeComponent loserWithTime { get { return (LoserWithTimeComponent)GetComponent(GameComponentsLookup.LoserWithTime); } }
    public bool hasLoserWithTime { get { return HasComponent(GameComponentsLookup.LoserWithTime); } }

    /// <summary>
    /// Sets playerID before attaching.
    /// </summary>
    public void AddLoserWithTime(int newPlayerID) {
        var index = GameComponentsLookup.LoserWithTime;
        var component = (LoserWithTimeComponent)CreateComponent(index, typeof(LoserWithTimeComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id with a new instance.
    /// </summary>
    public void ReplaceLoserWithTime(int newPlayerID) {
        var index = GameComponentsLookup.LoserWithTime;
        var component = (LoserWithTimeComponent)CreateComponent(index, typeof(LoserWithTimeComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveLoserWithTime() {
        RemoveComponent(GameComponentsLookup.LoserWithTime);
    }

    /// <summary>
    /// Fallback instance for MainMenuClicked; GameCleanupSystems registers
    /// DestroyMainMenuClickedGameSystem for it.
    /// </summary>
    static readonly MainMenuClickedComponent mainMenuClickedComponent = new MainMenuClickedComponent();

    /// <summary>
    /// Bool view of MainMenuClicked.
    /// </summary>
    public bool isMainMenuClicked {
        get { return HasComponent(GameComponentsLookup.MainMenuClicked); }
        set {
            if (value != isMainMenuClicked) {
                var index = GameComponentsLookup.MainMenuClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mainMenuClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for MainMenu; GameCleanupSystems also registers DestroyMainMenuGameSystem.
    /// </summary>
    static readonly MainMenuComponent mainMenuComponent = new MainMenuComponent();

    /// <summary>
    /// Bool view of MainMenu; a pooled instance is reused before the shared one.
    /// </summary>
    public bool isMainMenu {
        get { return HasComponent(GameComponentsLookup.MainMenu); }
        set {
            if (value != isMainMenu) {
                var index = GameComponentsLookup.MainMenu;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mainMenuComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for MainMenu; check hasMainMenuListener first.
    /// </summary>
    public MainMenuListenerComponent mainMenuListener { get { return (MainMenuListenerComponent)GetComponent(GameComponentsLookup.MainMenuListener); } }
    public bool hasMainMenuListener { get { return HasComponent(GameComponentsLookup.MainMenuListener); } }

    public void AddMainMenuListener(List<IMainMenuListener> newValue) {
        var index = GameComponentsLookup.MainMenuListener;
        var component = (MainMenuListenerComponent)CreateComponent(index, typeof(MainMenuListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainMenuListener(List<IMainMenuListener> newValue) {
        var index = GameComponentsLookup.MainMenuListener;
        var component = (MainMenuListenerComponent)CreateComponent(index, typeof(MainMenuListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainMenuListener() {
        RemoveComponent(GameComponentsLookup.MainMenuListener);
    }

    /// <summary>
    /// Adds to the stored list in place; a listener added twice appears twice.
    /// </summary>
    public void AddMainMenuListener(IMainMenuListener value) {
        var listeners = hasMainMenuListener
            ? mainMenuListener.value
            : new List<IMainMenuListener>();
        listeners.Add(value);
        ReplaceMainMenuListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry and, by default, the component once no listener remains.
    /// </summary>
    public void RemoveMainMenuListener(IMainMenuListener value, bool removeComponentWhenEmpty = true) {
        var listeners = mainMenuListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMainMenuListener();
        } else {
            ReplaceMainMenuListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the MatchFinish flag.
    /// </summary>
    static readonly MatchFinishComponent matchFinishComponent = new MatchFinishComponent();

    /// <summary>
    /// The finish system sets the game context's isMatchFinish before scoring, and its Filter
    /// rejects every later trigger while the flag holds.
    /// </summary>
    public bool isMatchFinish {
        get { return HasComponent(GameComponentsLookup.MatchFinish); }
        set {
            if (value != isMatchFinish) {
                var index = GameComponentsLookup.MatchFinish;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchFinishComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for MatchFinishDelayTimer.
    /// </summary>
    static readonly MatchFinishDelayTimerComponent matchFinishDelayTimerComponent = new MatchFinishDelayTimerComponent();

    /// <summary>
    /// A flag despite the name: it carries no time value, only presence.
    /// </summary>
    public bool isMatchFinishDelayTimer {
        get { return HasComponent(GameComponentsLookup.MatchFinishDelayTimer); }
        set {
            if (value != isMatchFinishDelayTimer) {
                var index = GameComponentsLookup.MatchFinishDelayTimer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchFinishDelayTimerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for MatchFinish; read only after the has-check.
    /// </summary>
    public MatchFinishListenerComponent matchFinishListener { get { return (MatchFinishListenerComponent)GetComponent(GameComponentsLookup.MatchFinishListener); } }
    public bool hasMatchFinishListener { get { return HasComponent(GameComponentsLookup.MatchFinishListener); } }

    public void AddMatchFinishListener(List<IMatchFinishListener> newValue) {
        var index = GameComponentsLookup.MatchFinishListener;
        var component = (MatchFinishListenerComponent)CreateComponent(index, typeof(MatchFinishListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchFinishListener(List<IMatchFinishListener> newValue) {
        var index = GameComponentsLookup.MatchFinishListener;
        var component = (MatchFinishListenerComponent)CreateComponent(index, typeof(MatchFinishListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchFinishListener() {
        RemoveComponent(GameComponentsLookup.MatchFinishListener);
    }

    /// <summary>
    /// Appends one listener, starting a list on first use; the same list object is republished.
    /// </summary>
    public void AddMatchFinishListener(IMatchFinishListener value) {
        var listeners = hasMatchFinishListener
            ? matchFinishListener.value
            : new List<IMatchFinishListener>();
        listeners.Add(value);
        ReplaceMatchFinishListener(listeners);
    }

    /// <summary>
    /// Removes one listener; an emptied list removes the component unless false is passed.
    /// </summary>
    public void RemoveMatchFinishListener(IMatchFinishListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchFinishListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchFinishListener();
        } else {
            ReplaceMatchFinishListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for MatchFoundMessage; GameCleanupSystems registers
    /// DestroyMatchFoundMessageGameSystem for it.
    /// </summary>
    static readonly MatchFoundMessageComponent matchFoundMessageComponent = new MatchFoundMessageComponent();

    /// <summary>
    /// Bool view of MatchFoundMessage.
    /// </summary>
    public bool isMatchFoundMessage {
        get { return HasComponent(GameComponentsLookup.MatchFoundMessage); }
        set {
            if (value != isMatchFoundMessage) {
                var index = GameComponentsLookup.MatchFoundMessage;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchFoundMessageComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for MatchFoundMessage; check hasMatchFoundMessageListener first.
    /// </summary>
    public MatchFoundMessageListenerComponent matchFoundMessageListener { get { return (MatchFoundMessageListenerComponent)GetComponent(GameComponentsLookup.MatchFoundMessageListener); } }
    public bool hasMatchFoundMessageListener { get { return HasComponent(GameComponentsLookup.MatchFoundMessageListener); } }

    public void AddMatchFoundMessageListener(List<IMatchFoundMessageListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageListener;
        var component = (MatchFoundMessageListenerComponent)CreateComponent(index, typeof(MatchFoundMessageListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchFoundMessageListener(List<IMatchFoundMessageListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageListener;
        var component = (MatchFoundMessageListenerComponent)CreateComponent(index, typeof(MatchFoundMessageListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchFoundMessageListener() {
        RemoveComponent(GameComponentsLookup.MatchFoundMessageListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddMatchFoundMessageListener(IMatchFoundMessageListener value) {
        var listeners = hasMatchFoundMessageListener
            ? matchFoundMessageListener.value
            : new List<IMatchFoundMessageListener>();
        listeners.Add(value);
        ReplaceMatchFoundMessageListener(listeners);
    }

    /// <summary>
    /// Removes the first equal listener; detaches the component when none remain, by default.
    /// </summary>
    public void RemoveMatchFoundMessageListener(IMatchFoundMessageListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchFoundMessageListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchFoundMessageListener();
        } else {
            ReplaceMatchFoundMessageListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for MatchFoundMessageReceived.
    /// </summary>
    static readonly MatchFoundMessageReceived matchFoundMessageReceivedComponent = new MatchFoundMessageReceived();

    /// <summary>
    /// The match-found handler and both Bluetooth connect handlers set the game context's
    /// isMatchFoundMessageReceived to true; this is the entity-level accessor for that slot.
    /// </summary>
    public bool isMatchFoundMessageReceived {
        get { return HasComponent(GameComponentsLookup.MatchFoundMessageReceived); }
        set {
            if (value != isMatchFoundMessageReceived) {
                var index = GameComponentsLookup.MatchFoundMessageReceived;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchFoundMessageReceivedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for MatchFoundMessageReceived being attached.
    /// </summary>
    public MatchFoundMessageReceivedListenerComponent matchFoundMessageReceivedListener { get { return (MatchFoundMessageReceivedListenerComponent)GetComponent(GameComponentsLookup.MatchFoundMessageReceivedListener); } }
    public bool hasMatchFoundMessageReceivedListener { get { return HasComponent(GameComponentsLookup.MatchFoundMessageReceivedListener); } }

    public void AddMatchFoundMessageReceivedListener(List<IMatchFoundMessageReceivedListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageReceivedListener;
        var component = (MatchFoundMessageReceivedListenerComponent)CreateComponent(index, typeof(MatchFoundMessageReceivedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchFoundMessageReceivedListener(List<IMatchFoundMessageReceivedListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageReceivedListener;
        var component = (MatchFoundMessageReceivedListenerComponent)CreateComponent(index, typeof(MatchFoundMessageReceivedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchFoundMessageReceivedListener() {
        RemoveComponent(GameComponentsLookup.MatchFoundMessageReceivedListener);
    }

    /// <summary>
    /// Appends one listener to the stored list or starts a new one.
    /// </summary>
    public void AddMatchFoundMessageReceivedListener(IMatchFoundMessageReceivedListener value) {
        var listeners = hasMatchFoundMessageReceivedListener
            ? matchFoundMessageReceivedListener.value
            : new List<IMatchFoundMessageReceivedListener>();
        listeners.Add(value);
        ReplaceMatchFoundMessageReceivedListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the default flag removes the component when the list empties.
    /// </summary>
    public void RemoveMatchFoundMessageReceivedListener(IMatchFoundMessageReceivedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchFoundMessageReceivedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchFoundMessageReceivedListener();
        } else {
            ReplaceMatchFoundMessageReceivedListener(listeners);
        }
    }

    /// <summary>
    /// Separate listener list for MatchFoundMessageReceived being removed.
    /// </summary>
    public MatchFoundMessageReceivedRemovedListenerComponent matchFoundMessageReceivedRemovedListener { get { return (MatchFoundMessageReceivedRemovedListenerComponent)GetComponent(GameComponentsLookup.MatchFoundMessageReceivedRemovedListener); } }
    public bool hasMatchFoundMessageReceivedRemovedListener { get { return HasComponent(GameComponentsLookup.MatchFoundMessageReceivedRemovedListener); } }

    public void AddMatchFoundMessageReceivedRemovedListener(List<IMatchFoundMessageReceivedRemovedListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageReceivedRemovedListener;
        var component = (MatchFoundMessageReceivedRemovedListenerComponent)CreateComponent(index, typeof(MatchFoundMessageReceivedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchFoundMessageReceivedRemovedListener(List<IMatchFoundMessageReceivedRemovedListener> newValue) {
        var index = GameComponentsLookup.MatchFoundMessageReceivedRemovedListener;
        var component = (MatchFoundMessageReceivedRemovedListenerComponent)CreateComponent(index, typeof(MatchFoundMessageReceivedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchFoundMessageReceivedRemovedListener() {
        RemoveComponent(GameComponentsLookup.MatchFoundMessageReceivedRemovedListener);
    }

    /// <summary>
    /// Adds in place like the other lists; duplicates are kept.
    /// </summary>
    public void AddMatchFoundMessageReceivedRemovedListener(IMatchFoundMessageReceivedRemovedListener value) {
        var listeners = hasMatchFoundMessageReceivedRemovedListener
            ? matchFoundMessageReceivedRemovedListener.value
            : new List<IMatchFoundMessageReceivedRemovedListener>();
        listeners.Add(value);
        ReplaceMatchFoundMessageReceivedRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component present; a listener not in the list leaves it unchanged but still
    /// republishes it.
    /// </summary>
    public void RemoveMatchFoundMessageReceivedRemovedListener(IMatchFoundMessageReceivedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchFoundMessageReceivedRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchFoundMessageReceivedRemovedListener();
        } else {
            ReplaceMatchFoundMessageReceivedRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for MatchMakingClicked; GameCleanupSystems registers
    /// DestroyMatchMakingClickedGameSystem for it.
    /// </summary>
    static readonly MatchMakingClicked matchMakingClickedComponent = new MatchMakingClicked();

    /// <summary>
    /// Bool view of MatchMakingClicked.
    /// </summary>
    public bool isMatchMakingClicked {
        get { return HasComponent(GameComponentsLookup.MatchMakingClicked); }
        set {
            if (value != isMatchMakingClicked) {
                var index = GameComponentsLookup.MatchMakingClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchMakingClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the MatchMaking flag.
    /// </summary>
    static readonly MatchMakingComponent matchMakingComponent = new MatchMakingComponent();

    /// <summary>
    /// The cancel handler in EmitMatchMakingServiceSystem sets the game context's isMatchMaking to
    /// false; true attaches the flag here, false detaches it.
    /// </summary>
    public bool isMatchMaking {
        get { return HasComponent(GameComponentsLookup.MatchMaking); }
        set {
            if (value != isMatchMaking) {
                var index = GameComponentsLookup.MatchMaking;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchMakingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for MatchMaking being attached.
    /// </summary>
    public MatchMakingListenerComponent matchMakingListener { get { return (MatchMakingListenerComponent)GetComponent(GameComponentsLookup.MatchMakingListener); } }
    public bool hasMatchMakingListener { get { return HasComponent(GameComponentsLookup.MatchMakingListener); } }

    public void AddMatchMakingListener(List<IMatchMakingListener> newValue) {
        var index = GameComponentsLookup.MatchMakingListener;
        var component = (MatchMakingListenerComponent)CreateComponent(index, typeof(MatchMakingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchMakingListener(List<IMatchMakingListener> newValue) {
        var index = GameComponentsLookup.MatchMakingListener;
        var component = (MatchMakingListenerComponent)CreateComponent(index, typeof(MatchMakingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchMakingListener() {
        RemoveComponent(GameComponentsLookup.MatchMakingListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list on first use.
    /// </summary>
    public void AddMatchMakingListener(IMatchMakingListener value) {
        var listeners = hasMatchMakingListener
            ? matchMakingListener.value
            : new List<IMatchMakingListener>();
        listeners.Add(value);
        ReplaceMatchMakingListener(listeners);
    }

    /// <summary>
    /// Removes one listener and, by default, the component when the list is empty.
    /// </summary>
    public void RemoveMatchMakingListener(IMatchMakingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchMakingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchMakingListener();
        } else {
            ReplaceMatchMakingListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for MatchMakingNotEnoghGoldError; GameCleanupSystems registers
    /// DestroyMatchMakingNotEnoghGoldErrorGameSystem for it.
    /// </summary>
    static readonly MatchMakingNotEnoghGoldError matchMakingNotEnoghGoldErrorComponent = new MatchMakingNotEnoghGoldError();

    /// <summary>
    /// Bool view of MatchMakingNotEnoghGoldError.
    /// </summary>
    public bool isMatchMakingNotEnoghGoldError {
        get { return HasComponent(GameComponentsLookup.MatchMakingNotEnoghGoldError); }
        set {
            if (value != isMatchMakingNotEnoghGoldError) {
                var index = GameComponentsLookup.MatchMakingNotEnoghGoldError;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : matchMakingNotEnoghGoldErrorComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Separate listener list for MatchMaking being removed, paired with the list above.
    /// </summary>
    public MatchMakingRemovedListenerComponent matchMakingRemovedListener { get { return (MatchMakingRemovedListenerComponent)GetComponent(GameComponentsLookup.MatchMakingRemovedListener); } }
    public bool hasMatchMakingRemovedListener { get { return HasComponent(GameComponentsLookup.MatchMakingRemovedListener); } }

    public void AddMatchMakingRemovedListener(List<IMatchMakingRemovedListener> newValue) {
        var index = GameComponentsLookup.MatchMakingRemovedListener;
        var component = (MatchMakingRemovedListenerComponent)CreateComponent(index, typeof(MatchMakingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMatchMakingRemovedListener(List<IMatchMakingRemovedListener> newValue) {
        var index = GameComponentsLookup.MatchMakingRemovedListener;
        var component = (MatchMakingRemovedListenerComponent)CreateComponent(index, typeof(MatchMakingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMatchMakingRemovedListener() {
        RemoveComponent(GameComponentsLookup.MatchMakingRemovedListener);
    }

    /// <summary>
    /// Appends to the stored list or starts one; a listener added twice is held twice.
    /// </summary>
    public void AddMatchMakingRemovedListener(IMatchMakingRemovedListener value) {
        var listeners = hasMatchMakingRemovedListener
            ? matchMakingRemovedListener.value
            : new List<IMatchMakingRemovedListener>();
        listeners.Add(value);
        ReplaceMatchMakingRemovedListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry; the last removal detaches the component unless false is
    /// passed.
    /// </summary>
    public void RemoveMatchMakingRemovedListener(IMatchMakingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = matchMakingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMatchMakingRemovedListener();
        } else {
            ReplaceMatchMakingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the Mid flag.
    /// </summary>
    static readonly MidComponent midComponent = new MidComponent();

    /// <summary>
    /// Marks cards on the table. The finish system groups entities with Mid but without WonByPlayer
    /// and gives each one WonByPlayer, which also moves it out of that group.
    /// </summary>
    public bool isMid {
        get { return HasComponent(GameComponentsLookup.Mid); }
        set {
            if (value != isMid) {
                var index = GameComponentsLookup.Mid;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : midComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for Mid being attached.
    /// </summary>
    public MidListenerComponent midListener { get { return (MidListenerComponent)GetComponent(GameComponentsLookup.MidListener); } }
    public bool hasMidListener { get { return HasComponent(GameComponentsLookup.MidListener); } }

    public void AddMidListener(List<IMidListener> newValue) {
        var index = GameComponentsLookup.MidListener;
        var component = (MidListenerComponent)CreateComponent(index, typeof(MidListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMidListener(List<IMidListener> newValue) {
        var index = GameComponentsLookup.MidListener;
        var component = (MidListenerComponent)CreateComponent(index, typeof(MidListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMidListener() {
        RemoveComponent(GameComponentsLookup.MidListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddMidListener(IMidListener value) {
        var listeners = hasMidListener
            ? midListener.value
            : new List<IMidListener>();
        listeners.Add(value);
        ReplaceMidListener(listeners);
    }

    /// <summary>
    /// Removes one listener; by default the component goes when no listener remains.
    /// </summary>
    public void RemoveMidListener(IMidListener value, bool removeComponentWhenEmpty = true) {
        var listeners = midListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMidListener();
        } else {
            ReplaceMidListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for Mid being removed, kept apart from the attach list.
    /// </summary>
    public MidRemovedListenerComponent midRemovedListener { get { return (MidRemovedListenerComponent)GetComponent(GameComponentsLookup.MidRemovedListener); } }
    public bool hasMidRemovedListener { get { return HasComponent(GameComponentsLookup.MidRemovedListener); } }

    public void AddMidRemovedListener(List<IMidRemovedListener> newValue) {
        var index = GameComponentsLookup.MidRemovedListener;
        var component = (MidRemovedListenerComponent)CreateComponent(index, typeof(MidRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMidRemovedListener(List<IMidRemovedListener> newValue) {
        var index = GameComponentsLookup.MidRemovedListener;
        var component = (MidRemovedListenerComponent)CreateComponent(index, typeof(MidRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMidRemovedListener() {
        RemoveComponent(GameComponentsLookup.MidRemovedListener);
    }

    /// <summary>
    /// Adds in place; repeats are not filtered.
    /// </summary>
    public void AddMidRemovedListener(IMidRemovedListener value) {
        var listeners = hasMidRemovedListener
            ? midRemovedListener.value
            : new List<IMidRemovedListener>();
        listeners.Add(value);
        ReplaceMidRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component present; detaches it once empty unless removeComponentWhenEmpty is
    /// false.
    /// </summary>
    public void RemoveMidRemovedListener(IMidRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = midRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveMidRemovedListener();
        } else {
            ReplaceMidRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for MyTurnConfirmed.
    /// </summary>
    static readonly MyTurnConfirmedComponent myTurnConfirmedComponent = new MyTurnConfirmedComponent();

    /// <summary>
    /// Bool view of MyTurnConfirmed; same-value writes are no-ops.
    /// </summary>
    public bool isMyTurnConfirmed {
        get { return HasComponent(GameComponentsLookup.MyTurnConfirmed); }
        set {
            if (value != isMyTurnConfirmed) {
                var index = GameComponentsLookup.MyTurnConfirmed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : myTurnConfirmedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for NoMoreMove.
    /// </summary>
    static readonly NoMoreMoveComponent noMoreMoveComponent = new NoMoreMoveComponent();

    /// <summary>
    /// Bool view of NoMoreMove.
    /// </summary>
    public bool isNoMoreMove {
        get { return HasComponent(GameComponentsLookup.NoMoreMove); }
        set {
            if (value != isNoMoreMove) {
                var index = GameComponentsLookup.NoMoreMove;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : noMoreMoveComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for OfflineGame.
    /// </summary>
    static readonly OfflineGameComponent offlineGameComponent = new OfflineGameComponent();

    /// <summary>
    /// Bool view of OfflineGame; a pooled instance is reused first.
    /// </summary>
    public bool isOfflineGame {
        get { return HasComponent(GameComponentsLookup.OfflineGame); }
        set {
            if (value != isOfflineGame) {
                var index = GameComponentsLookup.OfflineGame;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : offlineGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Turn id in OnlineChangeTurn; GameCleanupSystems registers DestroyOnlineChangeTurnGameSystem
    /// for this component.
    /// </summary>
    public OnlineChangeTurnComponent onlineChangeTurn { get { return (OnlineChangeTurnComponent)GetComponent(GameComponentsLookup.OnlineChangeTurn); } }
    public bool hasOnlineChangeTurn { get { return HasComponent(GameComponentsLookup.OnlineChangeTurn); } }

    /// <summary>
    /// Sets turnID before attaching.
    /// </summary>
    public void AddOnlineChangeTurn(int newTurnID) {
        var index = GameComponentsLookup.OnlineChangeTurn;
        var component = (OnlineChangeTurnComponent)CreateComponent(index, typeof(OnlineChangeTurnComponent));
        component.turnID = newTurnID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the turn id with a new instance.
    /// </summary>
    public void ReplaceOnlineChangeTurn(int newTurnID) {
        var index = GameComponentsLookup.OnlineChangeTurn;
        var component = (OnlineChangeTurnComponent)CreateComponent(index, typeof(OnlineChangeTurnComponent));
        component.turnID = newTurnID;
        ReplaceComponent(index, component);
    }

    public void RemoveOnlineChangeTurn() {
        RemoveComponent(GameComponentsLookup.OnlineChangeTurn);
    }

    /// <summary>
    /// Suit and number for OnlineMid; GameCleanupSystems registers DestroyOnlineMidGameSystem for
    /// it.
    /// </summary>
    public OnlineMidComponent onlineMid { get { return (OnlineMidComponent)GetComponent(GameComponentsLookup.OnlineMid); } }
    public bool hasOnlineMid { get { return HasComponent(GameComponentsLookup.OnlineMid); } }

    /// <summary>
    /// Takes suit first and number second, the reverse of AddCard, so swapped arguments here will
    /// not compile only if the types differ; CardType and int do, so the compiler catches a swap.
    /// </summary>
    public void AddOnlineMid(CardType newType, int newCardNumber) {
        var index = GameComponentsLookup.OnlineMid;
        var component = (OnlineMidComponent)CreateComponent(index, typeof(OnlineMidComponent));
        component.type = newType;
        component.cardNumber = newCardNumber;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same suit-then-number order as AddOnlineMid.
    /// </summary>
    public void ReplaceOnlineMid(CardType newType, int newCardNumber) {
        var index = GameComponentsLookup.OnlineMid;
        var component = (OnlineMidComponent)CreateComponent(index, typeof(OnlineMidComponent));
        component.type = newType;
        component.cardNumber = newCardNumber;
        ReplaceComponent(index, component);
    }

    public void RemoveOnlineMid() {
        RemoveComponent(GameComponentsLookup.OnlineMid);
    }

    /// <summary>
    /// Holds soorAmount and playerID for OnlineRandomSoor.
    /// </summary>
    public OnlineRandomSoorComponent onlineRandomSoor { get { return (OnlineRandomSoorComponent)GetComponent(GameComponentsLookup.OnlineRandomSoor); } }
    public bool hasOnlineRandomSoor { get { return HasComponent(GameComponentsLookup.OnlineRandomSoor); } }

    /// <summary>
    /// Amount comes first and player id second; both are ints, so a swapped call still compiles.
    /// </summary>
    public void AddOnlineRandomSoor(int newSoorAmount, int newPlayerID) {
        var index = GameComponentsLookup.OnlineRandomSoor;
        var component = (OnlineRandomSoorComponent)CreateComponent(index, typeof(OnlineRandomSoorComponent));
        component.soorAmount = newSoorAmount;
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same argument order as AddOnlineRandomSoor, amount then id.
    /// </summary>
    public void ReplaceOnlineRandomSoor(int newSoorAmount, int newPlayerID) {
        var index = GameComponentsLookup.OnlineRandomSoor;
        var component = (OnlineRandomSoorComponent)CreateComponent(index, typeof(OnlineRandomSoorComponent));
        component.soorAmount = newSoorAmount;
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveOnlineRandomSoor() {
        RemoveComponent(GameComponentsLookup.OnlineRandomSoor);
    }

    /// <summary>
    /// Suit and number for OnlineWonByPlayer; GameCleanupSystems registers
    /// DestroyOnlineWonByPlayerGameSystem for it.
    /// </summary>
    public OnlineWonByPlayerComponent onlineWonByPlayer { get { return (OnlineWonByPlayerComponent)GetComponent(GameComponentsLookup.OnlineWonByPlayer); } }
    public bool hasOnlineWonByPlayer { get { return HasComponent(GameComponentsLookup.OnlineWonByPlayer); } }

    /// <summary>
    /// Suit first, number second, as in AddOnlineMid and unlike AddCard.
    /// </summary>
    public void AddOnlineWonByPlayer(CardType newType, int newCardNumber) {
        var index = GameComponentsLookup.OnlineWonByPlayer;
        var component = (OnlineWonByPlayerComponent)CreateComponent(index, typeof(OnlineWonByPlayerComponent));
        component.type = newType;
        component.cardNumber = newCardNumber;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields with a new instance.
    /// </summary>
    public void ReplaceOnlineWonByPlayer(CardType newType, int newCardNumber) {
        var index = GameComponentsLookup.OnlineWonByPlayer;
        var component = (OnlineWonByPlayerComponent)CreateComponent(index, typeof(OnlineWonByPlayerComponent));
        component.type = newType;
        component.cardNumber = newCardNumber;
        ReplaceComponent(index, component);
    }

    public void RemoveOnlineWonByPlayer() {
        RemoveComponent(GameComponentsLookup.OnlineWonByPlayer);
    }

    /// <summary>
    /// Float in value at the OpponentTurnTimer slot.
    /// </summary>
    public OpponentTurnTimerComponent opponentTurnTimer { get { return (OpponentTurnTimerComponent)GetComponent(GameComponentsLookup.OpponentTurnTimer); } }
    public bool hasOpponentTurnTimer { get { return HasComponent(GameComponentsLookup.OpponentTurnTimer); } }

    /// <summary>
    /// Sets value before attaching, so listeners see the starting time.
    /// </summary>
    public void AddOpponentTurnTimer(float newValue) {
        var index = GameComponentsLookup.OpponentTurnTimer;
        var component = (OpponentTurnTimerComponent)CreateComponent(index, typeof(OpponentTurnTimerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each update goes in as a new instance, which is what lets its listeners see every change.
    /// </summary>
    public void ReplaceOpponentTurnTimer(float newValue) {
        var index = GameComponentsLookup.OpponentTurnTimer;
        var component = (OpponentTurnTimerComponent)CreateComponent(index, typeof(OpponentTurnTimerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentTurnTimer() {
        RemoveComponent(GameComponentsLookup.OpponentTurnTimer);
    }

    /// <summary>
    /// Listener list for OpponentTurnTimer; check the has-flag before reading.
    /// </summary>
    public OpponentTurnTimerListenerComponent opponentTurnTimerListener { get { return (OpponentTurnTimerListenerComponent)GetComponent(GameComponentsLookup.OpponentTurnTimerListener); } }
    public bool hasOpponentTurnTimerListener { get { return HasComponent(GameComponentsLookup.OpponentTurnTimerListener); } }

    public void AddOpponentTurnTimerListener(List<IOpponentTurnTimerListener> newValue) {
        var index = GameComponentsLookup.OpponentTurnTimerListener;
        var component = (OpponentTurnTimerListenerComponent)CreateComponent(index, typeof(OpponentTurnTimerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceOpponentTurnTimerListener(List<IOpponentTurnTimerListener> newValue) {
        var index = GameComponentsLookup.OpponentTurnTimerListener;
        var component = (OpponentTurnTimerListenerComponent)CreateComponent(index, typeof(OpponentTurnTimerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveOpponentTurnTimerListener() {
        RemoveComponent(GameComponentsLookup.OpponentTurnTimerListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddOpponentTurnTimerListener(IOpponentTurnTimerListener value) {
        var listeners = hasOpponentTurnTimerListener
            ? opponentTurnTimerListener.value
            : new List<IOpponentTurnTimerListener>();
        listeners.Add(value);
        ReplaceOpponentTurnTimerListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the default flag removes the component when the list is empty.
    /// </summary>
    public void RemoveOpponentTurnTimerListener(IOpponentTurnTimerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = opponentTurnTimerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveOpponentTurnTimerListener();
        } else {
            ReplaceOpponentTurnTimerListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the Participant flag.
    /// </summary>
    static readonly ParticipantComponent participantComponent = new ParticipantComponent();

    /// <summary>
    /// Bool view of Participant.
    /// </summary>
    public bool isParticipant {
        get { return HasComponent(GameComponentsLookup.Participant); }
        set {
            if (value != isParticipant) {
                var index = GameComponentsLookup.Participant;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : participantComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for ParticipantLeft; GameCleanupSystems registers
    /// DestroyParticipantLeftGameSystem for it.
    /// </summary>
    static readonly ParticipantLeft participantLeftComponent = new ParticipantLeft();

    /// <summary>
    /// Bool view of ParticipantLeft; same-value writes do nothing.
    /// </summary>
    public bool isParticipantLeft {
        get { return HasComponent(GameComponentsLookup.ParticipantLeft); }
        set {
            if (value != isParticipantLeft) {
                var index = GameComponentsLookup.ParticipantLeft;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : participantLeftComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for ParticipantLeft.
    /// </summary>
    public ParticipantLeftListenerComponent participantLeftListener { get { return (ParticipantLeftListenerComponent)GetComponent(GameComponentsLookup.ParticipantLeftListener); } }
    public bool hasParticipantLeftListener { get { return HasComponent(GameComponentsLookup.ParticipantLeftListener); } }

    public void AddParticipantLeftListener(List<IParticipantLeftListener> newValue) {
        var index = GameComponentsLookup.ParticipantLeftListener;
        var component = (ParticipantLeftListenerComponent)CreateComponent(index, typeof(ParticipantLeftListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceParticipantLeftListener(List<IParticipantLeftListener> newValue) {
        var index = GameComponentsLookup.ParticipantLeftListener;
        var component = (ParticipantLeftListenerComponent)CreateComponent(index, typeof(ParticipantLeftListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveParticipantLeftListener() {
        RemoveComponent(GameComponentsLookup.ParticipantLeftListener);
    }

    /// <summary>
    /// Appends to the stored list or starts one; duplicates are kept.
    /// </summary>
    public void AddParticipantLeftListener(IParticipantLeftListener value) {
        var listeners = hasParticipantLeftListener
            ? participantLeftListener.value
            : new List<IParticipantLeftListener>();
        listeners.Add(value);
        ReplaceParticipantLeftListener(listeners);
    }

    /// <summary>
    /// Removes the first equal listener; detaches the component when none remain, by default.
    /// </summary>
    public void RemoveParticipantLeftListener(IParticipantLeftListener value, bool removeComponentWhenEmpty = true) {
        var listeners = participantLeftListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveParticipantLeftListener();
        } else {
            ReplaceParticipantLeftListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for PlayAgainClicked.
    /// </summary>
    static readonly PlayAgainClickedComponent playAgainClickedComponent = new PlayAgainClickedComponent();

    /// <summary>
    /// Bool view of PlayAgainClicked.
    /// </summary>
    public bool isPlayAgainClicked {
        get { return HasComponent(GameComponentsLookup.PlayAgainClicked); }
        set {
            if (value != isPlayAgainClicked) {
                var index = GameComponentsLookup.PlayAgainClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playAgainClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for PlayAgainClicked.
    /// </summary>
    public PlayAgainClickedListenerComponent playAgainClickedListener { get { return (PlayAgainClickedListenerComponent)GetComponent(GameComponentsLookup.PlayAgainClickedListener); } }
    public bool hasPlayAgainClickedListener { get { return HasComponent(GameComponentsLookup.PlayAgainClickedListener); } }

    public void AddPlayAgainClickedListener(List<IPlayAgainClickedListener> newValue) {
        var index = GameComponentsLookup.PlayAgainClickedListener;
        var component = (PlayAgainClickedListenerComponent)CreateComponent(index, typeof(PlayAgainClickedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayAgainClickedListener(List<IPlayAgainClickedListener> newValue) {
        var index = GameComponentsLookup.PlayAgainClickedListener;
        var component = (PlayAgainClickedListenerComponent)CreateComponent(index, typeof(PlayAgainClickedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayAgainClickedListener() {
        RemoveComponent(GameComponentsLookup.PlayAgainClickedListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list on first use.
    /// </summary>
    public void AddPlayAgainClickedListener(IPlayAgainClickedListener value) {
        var listeners = hasPlayAgainClickedListener
            ? playAgainClickedListener.value
            : new List<IPlayAgainClickedListener>();
        listeners.Add(value);
        ReplacePlayAgainClickedListener(listeners);
    }

    /// <summary>
    /// Removes one listener; an emptied list removes the component unless false is passed.
    /// </summary>
    public void RemovePlayAgainClickedListener(IPlayAgainClickedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playAgainClickedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayAgainClickedListener();
        } else {
            ReplacePlayAgainClickedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for PlayAgain.
    /// </summary>
    static readonly PlayAgainComponent playAgainComponent = new PlayAgainComponent();

    /// <summary>
    /// Bool view of PlayAgain.
    /// </summary>
    public bool isPlayAgain {
        get { return HasComponent(GameComponentsLookup.PlayAgain); }
        set {
            if (value != isPlayAgain) {
                var index = GameComponentsLookup.PlayAgain;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playAgainComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayBackGroundSound; GameCleanupSystems registers
    /// DestroyPlayBackGroundSoundGameSystem for it.
    /// </summary>
    static readonly PlayBackGroundSound playBackGroundSoundComponent = new PlayBackGroundSound();

    /// <summary>
    /// Bool view of PlayBackGroundSound.
    /// </summary>
    public bool isPlayBackGroundSound {
        get { return HasComponent(GameComponentsLookup.PlayBackGroundSound); }
        set {
            if (value != isPlayBackGroundSound) {
                var index = GameComponentsLookup.PlayBackGroundSound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playBackGroundSoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Player 1's ace count, written by the finish system from its per-player tally.
    /// </summary>
    public Player1AcesComponent player1Aces { get { return (Player1AcesComponent)GetComponent(GameComponentsLookup.Player1Aces); } }
    public bool hasPlayer1Aces { get { return HasComponent(GameComponentsLookup.Player1Aces); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer1Aces(int newValue) {
        var index = GameComponentsLookup.Player1Aces;
        var component = (Player1AcesComponent)CreateComponent(index, typeof(Player1AcesComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system writes through this form, adding the component if absent.
    /// </summary>
    public void ReplacePlayer1Aces(int newValue) {
        var index = GameComponentsLookup.Player1Aces;
        var component = (Player1AcesComponent)CreateComponent(index, typeof(Player1AcesComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1Aces() {
        RemoveComponent(GameComponentsLookup.Player1Aces);
    }

    /// <summary>
    /// Listener list for Player1Aces changes.
    /// </summary>
    public Player1AcesListenerComponent player1AcesListener { get { return (Player1AcesListenerComponent)GetComponent(GameComponentsLookup.Player1AcesListener); } }
    public bool hasPlayer1AcesListener { get { return HasComponent(GameComponentsLookup.Player1AcesListener); } }

    public void AddPlayer1AcesListener(List<IPlayer1AcesListener> newValue) {
        var index = GameComponentsLookup.Player1AcesListener;
        var component = (Player1AcesListenerComponent)CreateComponent(index, typeof(Player1AcesListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer1AcesListener(List<IPlayer1AcesListener> newValue) {
        var index = GameComponentsLookup.Player1AcesListener;
        var component = (Player1AcesListenerComponent)CreateComponent(index, typeof(Player1AcesListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1AcesListener() {
        RemoveComponent(GameComponentsLookup.Player1AcesListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddPlayer1AcesListener(IPlayer1AcesListener value) {
        var listeners = hasPlayer1AcesListener
            ? player1AcesListener.value
            : new List<IPlayer1AcesListener>();
        listeners.Add(value);
        ReplacePlayer1AcesListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last removal detaches the component unless false is passed.
    /// </summary>
    public void RemovePlayer1AcesListener(IPlayer1AcesListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player1AcesListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer1AcesListener();
        } else {
            ReplacePlayer1AcesListener(listeners);
        }
    }

    /// <summary>
    /// Player 1's club count, written by the finish system; 7 or more decides the club bonus for
    /// player 1.
    /// </summary>
    public Player1ClubsComponent player1Clubs { get { return (Player1ClubsComponent)GetComponent(GameComponentsLookup.Player1Clubs); } }
    public bool hasPlayer1Clubs { get { return HasComponent(GameComponentsLookup.Player1Clubs); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer1Clubs(int newValue) {
        var index = GameComponentsLookup.Player1Clubs;
        var component = (Player1ClubsComponent)CreateComponent(index, typeof(Player1ClubsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Used by the finish system as add-or-update.
    /// </summary>
    public void ReplacePlayer1Clubs(int newValue) {
        var index = GameComponentsLookup.Player1Clubs;
        var component = (Player1ClubsComponent)CreateComponent(index, typeof(Player1ClubsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1Clubs() {
        RemoveComponent(GameComponentsLookup.Player1Clubs);
    }

    /// <summary>
    /// Player 1's jack count, cards with cardNumber 11, one point each.
    /// </summary>
    public Player1JacksComponent player1Jacks { get { return (Player1JacksComponent)GetComponent(GameComponentsLookup.Player1Jacks); } }
    public bool hasPlayer1Jacks { get { return HasComponent(GameComponentsLookup.Player1Jacks); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer1Jacks(int newValue) {
        var index = GameComponentsLookup.Player1Jacks;
        var component = (Player1JacksComponent)CreateComponent(index, typeof(Player1JacksComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system writes the count through here.
    /// </summary>
    public void ReplacePlayer1Jacks(int newValue) {
        var index = GameComponentsLookup.Player1Jacks;
        var component = (Player1JacksComponent)CreateComponent(index, typeof(Player1JacksComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1Jacks() {
        RemoveComponent(GameComponentsLookup.Player1Jacks);
    }

    /// <summary>
    /// Listener list for Player1Jacks changes.
    /// </summary>
    public Player1JacksListenerComponent player1JacksListener { get { return (Player1JacksListenerComponent)GetComponent(GameComponentsLookup.Player1JacksListener); } }
    public bool hasPlayer1JacksListener { get { return HasComponent(GameComponentsLookup.Player1JacksListener); } }

    public void AddPlayer1JacksListener(List<IPlayer1JacksListener> newValue) {
        var index = GameComponentsLookup.Player1JacksListener;
        var component = (Player1JacksListenerComponent)CreateComponent(index, typeof(Player1JacksListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer1JacksListener(List<IPlayer1JacksListener> newValue) {
        var index = GameComponentsLookup.Player1JacksListener;
        var component = (Player1JacksListenerComponent)CreateComponent(index, typeof(Player1JacksListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1JacksListener() {
        RemoveComponent(GameComponentsLookup.Player1JacksListener);
    }

    /// <summary>
    /// Appends one listener to the stored list or starts one.
    /// </summary>
    public void AddPlayer1JacksListener(IPlayer1JacksListener value) {
        var listeners = hasPlayer1JacksListener
            ? player1JacksListener.value
            : new List<IPlayer1JacksListener>();
        listeners.Add(value);
        ReplacePlayer1JacksListener(listeners);
    }

    /// <summary>
    /// Removes one listener and, by default, the component when the list empties.
    /// </summary>
    public void RemovePlayer1JacksListener(IPlayer1JacksListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player1JacksListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer1JacksListener();
        } else {
            ReplacePlayer1JacksListener(listeners);
        }
    }

    /// <summary>
    /// Player 1's final score: aces, jacks, any bonuses it holds, and five points per soor.
    /// </summary>
    public Player1ScoreComponent player1Score { get { return (Player1ScoreComponent)GetComponent(GameComponentsLookup.Player1Score); } }
    public bool hasPlayer1Score { get { return HasComponent(GameComponentsLookup.Player1Score); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer1Score(int newValue) {
        var index = GameComponentsLookup.Player1Score;
        var component = (Player1ScoreComponent)CreateComponent(index, typeof(Player1ScoreComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Written once per settlement; the finish system runs only while the match is not marked
    /// finished.
    /// </summary>
    public void ReplacePlayer1Score(int newValue) {
        var index = GameComponentsLookup.Player1Score;
        var component = (Player1ScoreComponent)CreateComponent(index, typeof(Player1ScoreComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1Score() {
        RemoveComponent(GameComponentsLookup.Player1Score);
    }

    /// <summary>
    /// Listener list for Player1Score changes.
    /// </summary>
    public Player1ScoreListenerComponent player1ScoreListener { get { return (Player1ScoreListenerComponent)GetComponent(GameComponentsLookup.Player1ScoreListener); } }
    public bool hasPlayer1ScoreListener { get { return HasComponent(GameComponentsLookup.Player1ScoreListener); } }

    public void AddPlayer1ScoreListener(List<IPlayer1ScoreListener> newValue) {
        var index = GameComponentsLookup.Player1ScoreListener;
        var component = (Player1ScoreListenerComponent)CreateComponent(index, typeof(Player1ScoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer1ScoreListener(List<IPlayer1ScoreListener> newValue) {
        var index = GameComponentsLookup.Player1ScoreListener;
        var component = (Player1ScoreListenerComponent)CreateComponent(index, typeof(Player1ScoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1ScoreListener() {
        RemoveComponent(GameComponentsLookup.Player1ScoreListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddPlayer1ScoreListener(IPlayer1ScoreListener value) {
        var listeners = hasPlayer1ScoreListener
            ? player1ScoreListener.value
            : new List<IPlayer1ScoreListener>();
        listeners.Add(value);
        ReplacePlayer1ScoreListener(listeners);
    }

    /// <summary>
    /// Removes one listener; detaches the component once empty unless false is passed.
    /// </summary>
    public void RemovePlayer1ScoreListener(IPlayer1ScoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player1ScoreListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer1ScoreListener();
        } else {
            ReplacePlayer1ScoreListener(listeners);
        }
    }

    /// <summary>
    /// Player 1's soor count. The finish system adds value × 5 only when this component is present,
    /// so 2 soors add 10 points and an absent component adds nothing.
    /// </summary>
    public Player1SoorsComponent player1Soors { get { return (Player1SoorsComponent)GetComponent(GameComponentsLookup.Player1Soors); } }
    public bool hasPlayer1Soors { get { return HasComponent(GameComponentsLookup.Player1Soors); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer1Soors(int newValue) {
        var index = GameComponentsLookup.Player1Soors;
        var component = (Player1SoorsComponent)CreateComponent(index, typeof(Player1SoorsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the count with a new instance.
    /// </summary>
    public void ReplacePlayer1Soors(int newValue) {
        var index = GameComponentsLookup.Player1Soors;
        var component = (Player1SoorsComponent)CreateComponent(index, typeof(Player1SoorsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1Soors() {
        RemoveComponent(GameComponentsLookup.Player1Soors);
    }

    /// <summary>
    /// Listener list for Player1Soors changes.
    /// </summary>
    public Player1SoorsListenerComponent player1SoorsListener { get { return (Player1SoorsListenerComponent)GetComponent(GameComponentsLookup.Player1SoorsListener); } }
    public bool hasPlayer1SoorsListener { get { return HasComponent(GameComponentsLookup.Player1SoorsListener); } }

    public void AddPlayer1SoorsListener(List<IPlayer1SoorsListener> newValue) {
        var index = GameComponentsLookup.Player1SoorsListener;
        var component = (Player1SoorsListenerComponent)CreateComponent(index, typeof(Player1SoorsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer1SoorsListener(List<IPlayer1SoorsListener> newValue) {
        var index = GameComponentsLookup.Player1SoorsListener;
        var component = (Player1SoorsListenerComponent)CreateComponent(index, typeof(Player1SoorsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer1SoorsListener() {
        RemoveComponent(GameComponentsLookup.Player1SoorsListener);
    }

    /// <summary>
    /// Appends to the stored list or starts one; a listener added twice is held twice.
    /// </summary>
    public void AddPlayer1SoorsListener(IPlayer1SoorsListener value) {
        var listeners = hasPlayer1SoorsListener
            ? player1SoorsListener.value
            : new List<IPlayer1SoorsListener>();
        listeners.Add(value);
        ReplacePlayer1SoorsListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry; by default an emptied list removes the component.
    /// </summary>
    public void RemovePlayer1SoorsListener(IPlayer1SoorsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player1SoorsListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer1SoorsListener();
        } else {
            ReplacePlayer1SoorsListener(listeners);
        }
    }

    /// <summary>
    /// Player 2's ace count from the finish tally.
    /// </summary>
    public Player2AcesComponent player2Aces { get { return (Player2AcesComponent)GetComponent(GameComponentsLookup.Player2Aces); } }
    public bool hasPlayer2Aces { get { return HasComponent(GameComponentsLookup.Player2Aces); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer2Aces(int newValue) {
        var index = GameComponentsLookup.Player2Aces;
        var component = (Player2AcesComponent)CreateComponent(index, typeof(Player2AcesComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system writes through here, adding the component if absent.
    /// </summary>
    public void ReplacePlayer2Aces(int newValue) {
        var index = GameComponentsLookup.Player2Aces;
        var component = (Player2AcesComponent)CreateComponent(index, typeof(Player2AcesComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2Aces() {
        RemoveComponent(GameComponentsLookup.Player2Aces);
    }

    /// <summary>
    /// Listener list for Player2Aces changes.
    /// </summary>
    public Player2AcesListenerComponent player2AcesListener { get { return (Player2AcesListenerComponent)GetComponent(GameComponentsLookup.Player2AcesListener); } }
    public bool hasPlayer2AcesListener { get { return HasComponent(GameComponentsLookup.Player2AcesListener); } }

    public void AddPlayer2AcesListener(List<IPlayer2AcesListener> newValue) {
        var index = GameComponentsLookup.Player2AcesListener;
        var component = (Player2AcesListenerComponent)CreateComponent(index, typeof(Player2AcesListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer2AcesListener(List<IPlayer2AcesListener> newValue) {
        var index = GameComponentsLookup.Player2AcesListener;
        var component = (Player2AcesListenerComponent)CreateComponent(index, typeof(Player2AcesListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2AcesListener() {
        RemoveComponent(GameComponentsLookup.Player2AcesListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddPlayer2AcesListener(IPlayer2AcesListener value) {
        var listeners = hasPlayer2AcesListener
            ? player2AcesListener.value
            : new List<IPlayer2AcesListener>();
        listeners.Add(value);
        ReplacePlayer2AcesListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last one takes the component with it unless false is passed.
    /// </summary>
    public void RemovePlayer2AcesListener(IPlayer2AcesListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player2AcesListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer2AcesListener();
        } else {
            ReplacePlayer2AcesListener(listeners);
        }
    }

    /// <summary>
    /// Player 2's club count from the finish tally; player 2 gets the club bonus whenever player 1
    /// has fewer than 7.
    /// </summary>
    public Player2ClubsComponent player2Clubs { get { return (Player2ClubsComponent)GetComponent(GameComponentsLookup.Player2Clubs); } }
    public bool hasPlayer2Clubs { get { return HasComponent(GameComponentsLookup.Player2Clubs); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer2Clubs(int newValue) {
        var index = GameComponentsLookup.Player2Clubs;
        var component = (Player2ClubsComponent)CreateComponent(index, typeof(Player2ClubsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Used by the finish system as add-or-update.
    /// </summary>
    public void ReplacePlayer2Clubs(int newValue) {
        var index = GameComponentsLookup.Player2Clubs;
        var component = (Player2ClubsComponent)CreateComponent(index, typeof(Player2ClubsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2Clubs() {
        RemoveComponent(GameComponentsLookup.Player2Clubs);
    }

    /// <summary>
    /// Player 2's jack count, one point each.
    /// </summary>
    public Player2JacksComponent player2Jacks { get { return (Player2JacksComponent)GetComponent(GameComponentsLookup.Player2Jacks); } }
    public bool hasPlayer2Jacks { get { return HasComponent(GameComponentsLookup.Player2Jacks); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer2Jacks(int newValue) {
        var index = GameComponentsLookup.Player2Jacks;
        var component = (Player2JacksComponent)CreateComponent(index, typeof(Player2JacksComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The finish system writes the count through here.
    /// </summary>
    public void ReplacePlayer2Jacks(int newValue) {
        var index = GameComponentsLookup.Player2Jacks;
        var component = (Player2JacksComponent)CreateComponent(index, typeof(Player2JacksComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2Jacks() {
        RemoveComponent(GameComponentsLookup.Player2Jacks);
    }

    /// <summary>
    /// Listener list for Player2Jacks changes.
    /// </summary>
    public Player2JacksListenerComponent player2JacksListener { get { return (Player2JacksListenerComponent)GetComponent(GameComponentsLookup.Player2JacksListener); } }
    public bool hasPlayer2JacksListener { get { return HasComponent(GameComponentsLookup.Player2JacksListener); } }

    public void AddPlayer2JacksListener(List<IPlayer2JacksListener> newValue) {
        var index = GameComponentsLookup.Player2JacksListener;
        var component = (Player2JacksListenerComponent)CreateComponent(index, typeof(Player2JacksListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer2JacksListener(List<IPlayer2JacksListener> newValue) {
        var index = GameComponentsLookup.Player2JacksListener;
        var component = (Player2JacksListenerComponent)CreateComponent(index, typeof(Player2JacksListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2JacksListener() {
        RemoveComponent(GameComponentsLookup.Player2JacksListener);
    }

    /// <summary>
    /// Appends one listener to the stored list or starts one.
    /// </summary>
    public void AddPlayer2JacksListener(IPlayer2JacksListener value) {
        var listeners = hasPlayer2JacksListener
            ? player2JacksListener.value
            : new List<IPlayer2JacksListener>();
        listeners.Add(value);
        ReplacePlayer2JacksListener(listeners);
    }

    /// <summary>
    /// Removes one listener and, by default, the component when the list empties.
    /// </summary>
    public void RemovePlayer2JacksListener(IPlayer2JacksListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player2JacksListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer2JacksListener();
        } else {
            ReplacePlayer2JacksListener(listeners);
        }
    }

    /// <summary>
    /// Player 2's final score; a tie with player 1 still makes player 2 the winner.
    /// </summary>
    public Player2ScoreComponent player2Score { get { return (Player2ScoreComponent)GetComponent(GameComponentsLookup.Player2Score); } }
    public bool hasPlayer2Score { get { return HasComponent(GameComponentsLookup.Player2Score); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer2Score(int newValue) {
        var index = GameComponentsLookup.Player2Score;
        var component = (Player2ScoreComponent)CreateComponent(index, typeof(Player2ScoreComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Written once per settlement by the finish system.
    /// </summary>
    public void ReplacePlayer2Score(int newValue) {
        var index = GameComponentsLookup.Player2Score;
        var component = (Player2ScoreComponent)CreateComponent(index, typeof(Player2ScoreComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2Score() {
        RemoveComponent(GameComponentsLookup.Player2Score);
    }

    /// <summary>
    /// Listener list for Player2Score changes.
    /// </summary>
    public Player2ScoreListenerComponent player2ScoreListener { get { return (Player2ScoreListenerComponent)GetComponent(GameComponentsLookup.Player2ScoreListener); } }
    public bool hasPlayer2ScoreListener { get { return HasComponent(GameComponentsLookup.Player2ScoreListener); } }

    public void AddPlayer2ScoreListener(List<IPlayer2ScoreListener> newValue) {
        var index = GameComponentsLookup.Player2ScoreListener;
        var component = (Player2ScoreListenerComponent)CreateComponent(index, typeof(Player2ScoreListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer2ScoreListener(List<IPlayer2ScoreListener> newValue) {
        var index = GameComponentsLookup.Player2ScoreListener;
        var component = (Player2ScoreListenerComponent)CreateComponent(index, typeof(Player2ScoreListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2ScoreListener() {
        RemoveComponent(GameComponentsLookup.Player2ScoreListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddPlayer2ScoreListener(IPlayer2ScoreListener value) {
        var listeners = hasPlayer2ScoreListener
            ? player2ScoreListener.value
            : new List<IPlayer2ScoreListener>();
        listeners.Add(value);
        ReplacePlayer2ScoreListener(listeners);
    }

    /// <summary>
    /// Removes one listener; detaches the component when empty unless false is passed.
    /// </summary>
    public void RemovePlayer2ScoreListener(IPlayer2ScoreListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player2ScoreListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer2ScoreListener();
        } else {
            ReplacePlayer2ScoreListener(listeners);
        }
    }

    /// <summary>
    /// Player 2's soor count, worth five points each, and nothing when the component is absent.
    /// </summary>
    public Player2SoorsComponent player2Soors { get { return (Player2SoorsComponent)GetComponent(GameComponentsLookup.Player2Soors); } }
    public bool hasPlayer2Soors { get { return HasComponent(GameComponentsLookup.Player2Soors); } }

    /// <summary>
    /// Sets value before attaching.
    /// </summary>
    public void AddPlayer2Soors(int newValue) {
        var index = GameComponentsLookup.Player2Soors;
        var component = (Player2SoorsComponent)CreateComponent(index, typeof(Player2SoorsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the count with a new instance.
    /// </summary>
    public void ReplacePlayer2Soors(int newValue) {
        var index = GameComponentsLookup.Player2Soors;
        var component = (Player2SoorsComponent)CreateComponent(index, typeof(Player2SoorsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2Soors() {
        RemoveComponent(GameComponentsLookup.Player2Soors);
    }

    /// <summary>
    /// Listener list for Player2Soors changes.
    /// </summary>
    public Player2SoorsListenerComponent player2SoorsListener { get { return (Player2SoorsListenerComponent)GetComponent(GameComponentsLookup.Player2SoorsListener); } }
    public bool hasPlayer2SoorsListener { get { return HasComponent(GameComponentsLookup.Player2SoorsListener); } }

    public void AddPlayer2SoorsListener(List<IPlayer2SoorsListener> newValue) {
        var index = GameComponentsLookup.Player2SoorsListener;
        var component = (Player2SoorsListenerComponent)CreateComponent(index, typeof(Player2SoorsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayer2SoorsListener(List<IPlayer2SoorsListener> newValue) {
        var index = GameComponentsLookup.Player2SoorsListener;
        var component = (Player2SoorsListenerComponent)CreateComponent(index, typeof(Player2SoorsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayer2SoorsListener() {
        RemoveComponent(GameComponentsLookup.Player2SoorsListener);
    }

    /// <summary>
    /// Appends to the stored list or starts one.
    /// </summary>
    public void AddPlayer2SoorsListener(IPlayer2SoorsListener value) {
        var listeners = hasPlayer2SoorsListener
            ? player2SoorsListener.value
            : new List<IPlayer2SoorsListener>();
        listeners.Add(value);
        ReplacePlayer2SoorsListener(listeners);
    }

    /// <summary>
    /// Removes the first equal entry; by default an emptied list removes the component.
    /// </summary>
    public void RemovePlayer2SoorsListener(IPlayer2SoorsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = player2SoorsListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayer2SoorsListener();
        } else {
            ReplacePlayer2SoorsListener(listeners);
        }
    }

    /// <summary>
    /// Player id. The finish system triggers on this component's removal and needs a group on
    /// Player to be empty, so removing the last Player component while the deck is empty starts the
    /// scoring.
    /// </summary>
    public PlayerComponent player { get { return (PlayerComponent)GetComponent(GameComponentsLookup.Player); } }
    public bool hasPlayer { get { return HasComponent(GameComponentsLookup.Player); } }

    /// <summary>
    /// Sets playerID before attaching.
    /// </summary>
    public void AddPlayer(int newPlayerID) {
        var index = GameComponentsLookup.Player;
        var component = (PlayerComponent)CreateComponent(index, typeof(PlayerComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id with a new instance; the finish trigger watches removal only, so a replace
    /// does not start scoring.
    /// </summary>
    public void ReplacePlayer(int newPlayerID) {
        var index = GameComponentsLookup.Player;
        var component = (PlayerComponent)CreateComponent(index, typeof(PlayerComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Each removal wakes the finish system, which then checks whether the Player and Deck groups
    /// are both empty.
    /// </summary>
    public void RemovePlayer() {
        RemoveComponent(GameComponentsLookup.Player);
    }

    /// <summary>
    /// Listener list for Player changes.
    /// </summary>
    public PlayerListenerComponent playerListener { get { return (PlayerListenerComponent)GetComponent(GameComponentsLookup.PlayerListener); } }
    public bool hasPlayerListener { get { return HasComponent(GameComponentsLookup.PlayerListener); } }

    public void AddPlayerListener(List<IPlayerListener> newValue) {
        var index = GameComponentsLookup.PlayerListener;
        var component = (PlayerListenerComponent)CreateComponent(index, typeof(PlayerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerListener(List<IPlayerListener> newValue) {
        var index = GameComponentsLookup.PlayerListener;
        var component = (PlayerListenerComponent)CreateComponent(index, typeof(PlayerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerListener() {
        RemoveComponent(GameComponentsLookup.PlayerListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list on first use.
    /// </summary>
    public void AddPlayerListener(IPlayerListener value) {
        var listeners = hasPlayerListener
            ? playerListener.value
            : new List<IPlayerListener>();
        listeners.Add(value);
        ReplacePlayerListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last removal detaches the component unless false is passed.
    /// </summary>
    public void RemovePlayerListener(IPlayerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = playerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemovePlayerListener();
        } else {
            ReplacePlayerListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the PlayfabCatalogId flag; like the other Playfab entries below it
    /// carries no data.
    /// </summary>
    static readonly PlayfabCatalogId playfabCatalogIdComponent = new PlayfabCatalogId();

    /// <summary>
    /// Bool view of PlayfabCatalogId.
    /// </summary>
    public bool isPlayfabCatalogId {
        get { return HasComponent(GameComponentsLookup.PlayfabCatalogId); }
        set {
            if (value != isPlayfabCatalogId) {
                var index = GameComponentsLookup.PlayfabCatalogId;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabCatalogIdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabConsumeItemRequest.
    /// </summary>
    static readonly PlayfabConsumeItemRequest playfabConsumeItemRequestComponent = new PlayfabConsumeItemRequest();

    /// <summary>
    /// Bool view of PlayfabConsumeItemRequest; same-value writes are no-ops.
    /// </summary>
    public bool isPlayfabConsumeItemRequest {
        get { return HasComponent(GameComponentsLookup.PlayfabConsumeItemRequest); }
        set {
            if (value != isPlayfabConsumeItemRequest) {
                var index = GameComponentsLookup.PlayfabConsumeItemRequest;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabConsumeItemRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabConsumeItemResult.
    /// </summary>
    static readonly PlayfabConsumeItemResult playfabConsumeItemResultComponent = new PlayfabConsumeItemResult();

    /// <summary>
    /// Bool view of PlayfabConsumeItemResult.
    /// </summary>
    public bool isPlayfabConsumeItemResult {
        get { return HasComponent(GameComponentsLookup.PlayfabConsumeItemResult); }
        set {
            if (value != isPlayfabConsumeItemResult) {
                var index = GameComponentsLookup.PlayfabConsumeItemResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabConsumeItemResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabErrorCallback.
    /// </summary>
    static readonly PlayfabErrorCallback playfabErrorCallbackComponent = new PlayfabErrorCallback();

    /// <summary>
    /// Bool view of PlayfabErrorCallback.
    /// </summary>
    public bool isPlayfabErrorCallback {
        get { return HasComponent(GameComponentsLookup.PlayfabErrorCallback); }
        set {
            if (value != isPlayfabErrorCallback) {
                var index = GameComponentsLookup.PlayfabErrorCallback;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabErrorCallbackComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabExecuteCloudScriptRequest.
    /// </summary>
    static readonly PlayfabExecuteCloudScriptRequest playfabExecuteCloudScriptRequestComponent = new PlayfabExecuteCloudScriptRequest();

    /// <summary>
    /// Bool view of PlayfabExecuteCloudScriptRequest.
    /// </summary>
    public bool isPlayfabExecuteCloudScriptRequest {
        get { return HasComponent(GameComponentsLookup.PlayfabExecuteCloudScriptRequest); }
        set {
            if (value != isPlayfabExecuteCloudScriptRequest) {
                var index = GameComponentsLookup.PlayfabExecuteCloudScriptRequest;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabExecuteCloudScriptRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabExecuteCloudScriptResult.
    /// </summary>
    static readonly PlayfabExecuteCloudScriptResult playfabExecuteCloudScriptResultComponent = new PlayfabExecuteCloudScriptResult();

    /// <summary>
    /// Bool view of PlayfabExecuteCloudScriptResult.
    /// </summary>
    public bool isPlayfabExecuteCloudScriptResult {
        get { return HasComponent(GameComponentsLookup.PlayfabExecuteCloudScriptResult); }
        set {
            if (value != isPlayfabExecuteCloudScriptResult) {
                var index = GameComponentsLookup.PlayfabExecuteCloudScriptResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabExecuteCloudScriptResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetCatalogItemRequest.
    /// </summary>
    static readonly PlayfabGetCatalogItemRequest playfabGetCatalogItemRequestComponent = new PlayfabGetCatalogItemRequest();

    /// <summary>
    /// Bool view of PlayfabGetCatalogItemRequest.
    /// </summary>
    public bool isPlayfabGetCatalogItemRequest {
        get { return HasComponent(GameComponentsLookup.PlayfabGetCatalogItemRequest); }
        set {
            if (value != isPlayfabGetCatalogItemRequest) {
                var index = GameComponentsLookup.PlayfabGetCatalogItemRequest;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetCatalogItemRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetCatalogItemResult.
    /// </summary>
    static readonly PlayfabGetCatalogItemResult playfabGetCatalogItemResultComponent = new PlayfabGetCatalogItemResult();

    /// <summary>
    /// Bool view of PlayfabGetCatalogItemResult.
    /// </summary>
    public bool isPlayfabGetCatalogItemResult {
        get { return HasComponent(GameComponentsLookup.PlayfabGetCatalogItemResult); }
        set {
            if (value != isPlayfabGetCatalogItemResult) {
                var index = GameComponentsLookup.PlayfabGetCatalogItemResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetCatalogItemResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetStoreItemsRequest.
    /// </summary>
    static readonly PlayfabGetStoreItemsRequest playfabGetStoreItemsRequestComponent = new PlayfabGetStoreItemsRequest();

    /// <summary>
    /// Bool view of PlayfabGetStoreItemsRequest.
    /// </summary>
    public bool isPlayfabGetStoreItemsRequest {
        get { return HasComponent(GameComponentsLookup.PlayfabGetStoreItemsRequest); }
        set {
            if (value != isPlayfabGetStoreItemsRequest) {
                var index = GameComponentsLookup.PlayfabGetStoreItemsRequest;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetStoreItemsRequestComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetStoreItemsResult.
    /// </summary>
    static readonly PlayfabGetStoreItemsResult playfabGetStoreItemsResultComponent = new PlayfabGetStoreItemsResult();

    /// <summary>
    /// Bool view of PlayfabGetStoreItemsResult.
    /// </summary>
    public bool isPlayfabGetStoreItemsResult {
        get { return HasComponent(GameComponentsLookup.PlayfabGetStoreItemsResult); }
        set {
            if (value != isPlayfabGetStoreItemsResult) {
                var index = GameComponentsLookup.PlayfabGetStoreItemsResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetStoreItemsResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetUserInventoryResult.
    /// </summary>
    static readonly PlayfabGetUserInventoryResult playfabGetUserInventoryResultComponent = new PlayfabGetUserInventoryResult();

    /// <summary>
    /// Bool view of PlayfabGetUserInventoryResult.
    /// </summary>
    public bool isPlayfabGetUserInventoryResult {
        get { return HasComponent(GameComponentsLookup.PlayfabGetUserInventoryResult); }
        set {
            if (value != isPlayfabGetUserInventoryResult) {
                var index = GameComponentsLookup.PlayfabGetUserInventoryResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetUserInventoryResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetVirtualCurrnecyRechargeTimeResult.
    /// </summary>
    static readonly PlayfabGetVirtualCurrnecyRechargeTimeResult playfabGetVirtualCurrnecyRechargeTimeResultComponent = new PlayfabGetVirtualCurrnecyRechargeTimeResult();

    /// <summary>
    /// Bool view of PlayfabGetVirtualCurrnecyRechargeTimeResult; the flag holds no time value.
    /// </summary>
    public bool isPlayfabGetVirtualCurrnecyRechargeTimeResult {
        get { return HasComponent(GameComponentsLookup.PlayfabGetVirtualCurrnecyRechargeTimeResult); }
        set {
            if (value != isPlayfabGetVirtualCurrnecyRechargeTimeResult) {
                var index = GameComponentsLookup.PlayfabGetVirtualCurrnecyRechargeTimeResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetVirtualCurrnecyRechargeTimeResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabGetVirtualCurrnecyResult.
    /// </summary>
    static readonly PlayfabGetVirtualCurrnecyResult playfabGetVirtualCurrnecyResultComponent = new PlayfabGetVirtualCurrnecyResult();

    /// <summary>
    /// Bool view of PlayfabGetVirtualCurrnecyResult.
    /// </summary>
    public bool isPlayfabGetVirtualCurrnecyResult {
        get { return HasComponent(GameComponentsLookup.PlayfabGetVirtualCurrnecyResult); }
        set {
            if (value != isPlayfabGetVirtualCurrnecyResult) {
                var index = GameComponentsLookup.PlayfabGetVirtualCurrnecyResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabGetVirtualCurrnecyResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabItemId; as a flag it holds no id value.
    /// </summary>
    static readonly PlayfabItemId playfabItemIdComponent = new PlayfabItemId();

    /// <summary>
    /// Bool view of PlayfabItemId.
    /// </summary>
    public bool isPlayfabItemId {
        get { return HasComponent(GameComponentsLookup.PlayfabItemId); }
        set {
            if (value != isPlayfabItemId) {
                var index = GameComponentsLookup.PlayfabItemId;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabItemIdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabLoginResult.
    /// </summary>
    static readonly PlayfabLoginResult playfabLoginResultComponent = new PlayfabLoginResult();

    /// <summary>
    /// Bool view of PlayfabLoginResult.
    /// </summary>
    public bool isPlayfabLoginResult {
        get { return HasComponent(GameComponentsLookup.PlayfabLoginResult); }
        set {
            if (value != isPlayfabLoginResult) {
                var index = GameComponentsLookup.PlayfabLoginResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabLoginResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabPrice; as a flag it holds no price value.
    /// </summary>
    static readonly PlayfabPrice playfabPriceComponent = new PlayfabPrice();

    /// <summary>
    /// Bool view of PlayfabPrice.
    /// </summary>
    public bool isPlayfabPrice {
        get { return HasComponent(GameComponentsLookup.PlayfabPrice); }
        set {
            if (value != isPlayfabPrice) {
                var index = GameComponentsLookup.PlayfabPrice;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabPriceComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabStoreId.
    /// </summary>
    static readonly PlayfabStoreId playfabStoreIdComponent = new PlayfabStoreId();

    /// <summary>
    /// Bool view of PlayfabStoreId.
    /// </summary>
    public bool isPlayfabStoreId {
        get { return HasComponent(GameComponentsLookup.PlayfabStoreId); }
        set {
            if (value != isPlayfabStoreId) {
                var index = GameComponentsLookup.PlayfabStoreId;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabStoreIdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabUserDataComponentResult.
    /// </summary>
    static readonly PlayfabUserDataComponentResult playfabUserDataComponentResultComponent = new PlayfabUserDataComponentResult();

    /// <summary>
    /// Bool view of PlayfabUserDataComponentResult.
    /// </summary>
    public bool isPlayfabUserDataComponentResult {
        get { return HasComponent(GameComponentsLookup.PlayfabUserDataComponentResult); }
        set {
            if (value != isPlayfabUserDataComponentResult) {
                var index = GameComponentsLookup.PlayfabUserDataComponentResult;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabUserDataComponentResultComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlayfabVirtualCurrencyType.
    /// </summary>
    static readonly PlayfabVirtualCurrencyType playfabVirtualCurrencyTypeComponent = new PlayfabVirtualCurrencyType();

    /// <summary>
    /// Bool view of PlayfabVirtualCurrencyType.
    /// </summary>
    public bool isPlayfabVirtualCurrencyType {
        get { return HasComponent(GameComponentsLookup.PlayfabVirtualCurrencyType); }
        set {
            if (value != isPlayfabVirtualCurrencyType) {
                var index = GameComponentsLookup.PlayfabVirtualCurrencyType;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playfabVirtualCurrencyTypeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for PlaySfxSound; GameCleanupSystems registers
    /// DestroyPlaySfxSoundGameSystem for it.
    /// </summary>
    static readonly PlaySfxSound playSfxSoundComponent = new PlaySfxSound();

    /// <summary>
    /// Bool view of PlaySfxSound.
    /// </summary>
    public bool isPlaySfxSound {
        get { return HasComponent(GameComponentsLookup.PlaySfxSound); }
        set {
            if (value != isPlaySfxSound) {
                var index = GameComponentsLookup.PlaySfxSound;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : playSfxSoundComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for the Recieved flag.
    /// </summary>
    static readonly RecievedComponent recievedComponent = new RecievedComponent();

    /// <summary>
    /// Marks an emoji chat entity as coming from the opponent; EmitChatServiceSystem sets it on
    /// each received message, and EmojiChatView shows such entities only while not muted.
    /// </summary>
    public bool isRecieved {
        get { return HasComponent(GameComponentsLookup.Recieved); }
        set {
            if (value != isRecieved) {
                var index = GameComponentsLookup.Recieved;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : recievedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Count held in value at the RemainingDeckCards slot.
    /// </summary>
    public RemainingDeckCardsComponent remainingDeckCards { get { return (RemainingDeckCardsComponent)GetComponent(GameComponentsLookup.RemainingDeckCards); } }
    public bool hasRemainingDeckCards { get { return HasComponent(GameComponentsLookup.RemainingDeckCards); } }

    /// <summary>
    /// Sets value before attaching, so listeners read the count.
    /// </summary>
    public void AddRemainingDeckCards(int newValue) {
        var index = GameComponentsLookup.RemainingDeckCards;
        var component = (RemainingDeckCardsComponent)CreateComponent(index, typeof(RemainingDeckCardsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each new count goes in as a new instance, which is what its listeners react to.
    /// </summary>
    public void ReplaceRemainingDeckCards(int newValue) {
        var index = GameComponentsLookup.RemainingDeckCards;
        var component = (RemainingDeckCardsComponent)CreateComponent(index, typeof(RemainingDeckCardsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemainingDeckCards() {
        RemoveComponent(GameComponentsLookup.RemainingDeckCards);
    }

    /// <summary>
    /// Listener list for RemainingDeckCards changes.
    /// </summary>
    public RemainingDeckCardsListenerComponent remainingDeckCardsListener { get { return (RemainingDeckCardsListenerComponent)GetComponent(GameComponentsLookup.RemainingDeckCardsListener); } }
    public bool hasRemainingDeckCardsListener { get { return HasComponent(GameComponentsLookup.RemainingDeckCardsListener); } }

    public void AddRemainingDeckCardsListener(List<IRemainingDeckCardsListener> newValue) {
        var index = GameComponentsLookup.RemainingDeckCardsListener;
        var component = (RemainingDeckCardsListenerComponent)CreateComponent(index, typeof(RemainingDeckCardsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceRemainingDeckCardsListener(List<IRemainingDeckCardsListener> newValue) {
        var index = GameComponentsLookup.RemainingDeckCardsListener;
        var component = (RemainingDeckCardsListenerComponent)CreateComponent(index, typeof(RemainingDeckCardsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRemainingDeckCardsListener() {
        RemoveComponent(GameComponentsLookup.RemainingDeckCardsListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddRemainingDeckCardsListener(IRemainingDeckCardsListener value) {
        var listeners = hasRemainingDeckCardsListener
            ? remainingDeckCardsListener.value
            : new List<IRemainingDeckCardsListener>();
        listeners.Add(value);
        ReplaceRemainingDeckCardsListener(listeners);
    }

    /// <summary>
    /// Removes one listener; by default an emptied list removes the component.
    /// </summary>
    public void RemoveRemainingDeckCardsListener(IRemainingDeckCardsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = remainingDeckCardsListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveRemainingDeckCardsListener();
        } else {
            ReplaceRemainingDeckCardsListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for ReMatchAccepted.
    /// </summary>
    static readonly ReMatchAccepted reMatchAcceptedComponent = new ReMatchAccepted();

    /// <summary>
    /// Bool view of ReMatchAccepted.
    /// </summary>
    public bool isReMatchAccepted {
        get { return HasComponent(GameComponentsLookup.ReMatchAccepted); }
        set {
            if (value != isReMatchAccepted) {
                var index = GameComponentsLookup.ReMatchAccepted;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : reMatchAcceptedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for ReMatchClick; GameCleanupSystems registers
    /// DestroyReMatchClickGameSystem for it.
    /// </summary>
    static readonly ReMatchClick reMatchClickComponent = new ReMatchClick();

    /// <summary>
    /// Bool view of ReMatchClick.
    /// </summary>
    public bool isReMatchClick {
        get { return HasComponent(GameComponentsLookup.ReMatchClick); }
        set {
            if (value != isReMatchClick) {
                var index = GameComponentsLookup.ReMatchClick;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : reMatchClickComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for ReMatchRequestReceived.
    /// </summary>
    static readonly ReMatchRequestReceived reMatchRequestReceivedComponent = new ReMatchRequestReceived();

    /// <summary>
    /// EmitMatchMakingServiceSystem sets this on a fresh entity for each rematch request, and
    /// GameCleanupSystems registers DestroyReMatchRequestReceivedGameSystem for it.
    /// </summary>
    public bool isReMatchRequestReceived {
        get { return HasComponent(GameComponentsLookup.ReMatchRequestReceived); }
        set {
            if (value != isReMatchRequestReceived) {
                var index = GameComponentsLookup.ReMatchRequestReceived;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : reMatchRequestReceivedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for RequestPlayfabDeviceAuthenticate.
    /// </summary>
    static readonly RequestPlayfabDeviceAuthenticateComponent requestPlayfabDeviceAuthenticateComponent = new RequestPlayfabDeviceAuthenticateComponent();

    /// <summary>
    /// Bool view of RequestPlayfabDeviceAuthenticate.
    /// </summary>
    public bool isRequestPlayfabDeviceAuthenticate {
        get { return HasComponent(GameComponentsLookup.RequestPlayfabDeviceAuthenticate); }
        set {
            if (value != isRequestPlayfabDeviceAuthenticate) {
                var index = GameComponentsLookup.RequestPlayfabDeviceAuthenticate;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : requestPlayfabDeviceAuthenticateComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for SelectedCard.
    /// </summary>
    static readonly SelectedCardComponent selectedCardComponent = new SelectedCardComponent();

    /// <summary>
    /// Bool view of SelectedCard; attaching and detaching are what its listener list reacts to.
    /// </summary>
    public bool isSelectedCard {
        get { return HasComponent(GameComponentsLookup.SelectedCard); }
        set {
            if (value != isSelectedCard) {
                var index = GameComponentsLookup.SelectedCard;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : selectedCardComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for SelectedCard.
    /// </summary>
    public SelectedCardListenerComponent selectedCardListener { get { return (SelectedCardListenerComponent)GetComponent(GameComponentsLookup.SelectedCardListener); } }
    public bool hasSelectedCardListener { get { return HasComponent(GameComponentsLookup.SelectedCardListener); } }

    public void AddSelectedCardListener(List<ISelectedCardListener> newValue) {
        var index = GameComponentsLookup.SelectedCardListener;
        var component = (SelectedCardListenerComponent)CreateComponent(index, typeof(SelectedCardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSelectedCardListener(List<ISelectedCardListener> newValue) {
        var index = GameComponentsLookup.SelectedCardListener;
        var component = (SelectedCardListenerComponent)CreateComponent(index, typeof(SelectedCardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSelectedCardListener() {
        RemoveComponent(GameComponentsLookup.SelectedCardListener);
    }

    /// <summary>
    /// Appends one listener to the stored list or starts one.
    /// </summary>
    public void AddSelectedCardListener(ISelectedCardListener value) {
        var listeners = hasSelectedCardListener
            ? selectedCardListener.value
            : new List<ISelectedCardListener>();
        listeners.Add(value);
        ReplaceSelectedCardListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last removal detaches the component unless false is passed.
    /// </summary>
    public void RemoveSelectedCardListener(ISelectedCardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = selectedCardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSelectedCardListener();
        } else {
            ReplaceSelectedCardListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for SelectedForFishing.
    /// </summary>
    static readonly SelectedForFishingComponent selectedForFishingComponent = new SelectedForFishingComponent();

    /// <summary>
    /// Bool view of SelectedForFishing, with separate listener lists for attach and remove below.
    /// </summary>
    public bool isSelectedForFishing {
        get { return HasComponent(GameComponentsLookup.SelectedForFishing); }
        set {
            if (value != isSelectedForFishing) {
                var index = GameComponentsLookup.SelectedForFishing;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : selectedForFishingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for SelectedForFishing being attached.
    /// </summary>
    public SelectedForFishingListenerComponent selectedForFishingListener { get { return (SelectedForFishingListenerComponent)GetComponent(GameComponentsLookup.SelectedForFishingListener); } }
    public bool hasSelectedForFishingListener { get { return HasComponent(GameComponentsLookup.SelectedForFishingListener); } }

    public void AddSelectedForFishingListener(List<ISelectedForFishingListener> newValue) {
        var index = GameComponentsLookup.SelectedForFishingListener;
        var component = (SelectedForFishingListenerComponent)CreateComponent(index, typeof(SelectedForFishingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSelectedForFishingListener(List<ISelectedForFishingListener> newValue) {
        var index = GameComponentsLookup.SelectedForFishingListener;
        var component = (SelectedForFishingListenerComponent)CreateComponent(index, typeof(SelectedForFishingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSelectedForFishingListener() {
        RemoveComponent(GameComponentsLookup.SelectedForFishingListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddSelectedForFishingListener(ISelectedForFishingListener value) {
        var listeners = hasSelectedForFishingListener
            ? selectedForFishingListener.value
            : new List<ISelectedForFishingListener>();
        listeners.Add(value);
        ReplaceSelectedForFishingListener(listeners);
    }

    /// <summary>
    /// Removes one listener; by default the component goes when the list empties.
    /// </summary>
    public void RemoveSelectedForFishingListener(ISelectedForFishingListener value, bool removeComponentWhenEmpty = true) {
        var listeners = selectedForFishingListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSelectedForFishingListener();
        } else {
            ReplaceSelectedForFishingListener(listeners);
        }
    }

    /// <summary>
    /// Listener list for SelectedForFishing being removed.
    /// </summary>
    public SelectedForFishingRemovedListenerComponent selectedForFishingRemovedListener { get { return (SelectedForFishingRemovedListenerComponent)GetComponent(GameComponentsLookup.SelectedForFishingRemovedListener); } }
    public bool hasSelectedForFishingRemovedListener { get { return HasComponent(GameComponentsLookup.SelectedForFishingRemovedListener); } }

    public void AddSelectedForFishingRemovedListener(List<ISelectedForFishingRemovedListener> newValue) {
        var index = GameComponentsLookup.SelectedForFishingRemovedListener;
        var component = (SelectedForFishingRemovedListenerComponent)CreateComponent(index, typeof(SelectedForFishingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSelectedForFishingRemovedListener(List<ISelectedForFishingRemovedListener> newValue) {
        var index = GameComponentsLookup.SelectedForFishingRemovedListener;
        var component = (SelectedForFishingRemovedListenerComponent)CreateComponent(index, typeof(SelectedForFishingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSelectedForFishingRemovedListener() {
        RemoveComponent(GameComponentsLookup.SelectedForFishingRemovedListener);
    }

    /// <summary>
    /// Adds in place; duplicates are not filtered.
    /// </summary>
    public void AddSelectedForFishingRemovedListener(ISelectedForFishingRemovedListener value) {
        var listeners = hasSelectedForFishingRemovedListener
            ? selectedForFishingRemovedListener.value
            : new List<ISelectedForFishingRemovedListener>();
        listeners.Add(value);
        ReplaceSelectedForFishingRemovedListener(listeners);
    }

    /// <summary>
    /// Requires the component present; a listener not in the list leaves it unchanged but still
    /// republishes it.
    /// </summary>
    public void RemoveSelectedForFishingRemovedListener(ISelectedForFishingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = selectedForFishingRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveSelectedForFishingRemovedListener();
        } else {
            ReplaceSelectedForFishingRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for the Send flag.
    /// </summary>
    static readonly SendComponent sendComponent = new SendComponent();

    /// <summary>
    /// EmojiChatView shows emoji chat entities with this flag over the local avatar, whether or not
    /// chat is muted.
    /// </summary>
    public bool isSend {
        get { return HasComponent(GameComponentsLookup.Send); }
        set {
            if (value != isSend) {
                var index = GameComponentsLookup.Send;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sendComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for SubtractGold.
    /// </summary>
    static readonly SubtractGold subtractGoldComponent = new SubtractGold();

    /// <summary>
    /// Bool view of SubtractGold.
    /// </summary>
    public bool isSubtractGold {
        get { return HasComponent(GameComponentsLookup.SubtractGold); }
        set {
            if (value != isSubtractGold) {
                var index = GameComponentsLookup.SubtractGold;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : subtractGoldComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for SyncGold.
    /// </summary>
    static readonly SyncGold syncGoldComponent = new SyncGold();

    /// <summary>
    /// Bool view of SyncGold.
    /// </summary>
    public bool isSyncGold {
        get { return HasComponent(GameComponentsLookup.SyncGold); }
        set {
            if (value != isSyncGold) {
                var index = GameComponentsLookup.SyncGold;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : syncGoldComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for TestView.
    /// </summary>
    static readonly TestViewComponent testViewComponent = new TestViewComponent();

    /// <summary>
    /// Bool view of TestView.
    /// </summary>
    public bool isTestView {
        get { return HasComponent(GameComponentsLookup.TestView); }
        set {
            if (value != isTestView) {
                var index = GameComponentsLookup.TestView;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : testViewComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for TestView.
    /// </summary>
    public TestViewListenerComponent testViewListener { get { return (TestViewListenerComponent)GetComponent(GameComponentsLookup.TestViewListener); } }
    public bool hasTestViewListener { get { return HasComponent(GameComponentsLookup.TestViewListener); } }

    public void AddTestViewListener(List<ITestViewListener> newValue) {
        var index = GameComponentsLookup.TestViewListener;
        var component = (TestViewListenerComponent)CreateComponent(index, typeof(TestViewListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTestViewListener(List<ITestViewListener> newValue) {
        var index = GameComponentsLookup.TestViewListener;
        var component = (TestViewListenerComponent)CreateComponent(index, typeof(TestViewListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTestViewListener() {
        RemoveComponent(GameComponentsLookup.TestViewListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list.
    /// </summary>
    public void AddTestViewListener(ITestViewListener value) {
        var listeners = hasTestViewListener
            ? testViewListener.value
            : new List<ITestViewListener>();
        listeners.Add(value);
        ReplaceTestViewListener(listeners);
    }

    /// <summary>
    /// Removes one listener; detaches the component when empty unless false is passed.
    /// </summary>
    public void RemoveTestViewListener(ITestViewListener value, bool removeComponentWhenEmpty = true) {
        var listeners = testViewListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTestViewListener();
        } else {
            ReplaceTestViewListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for TextEmoji.
    /// </summary>
    static readonly TextEmojiComponent textEmojiComponent = new TextEmojiComponent();

    /// <summary>
    /// EmitChatServiceSystem sets this when a message's third field is "1"; EmojiChatView does not
    /// read it and uses the text packs whenever isFaceEmoji is false.
    /// </summary>
    public bool isTextEmoji {
        get { return HasComponent(GameComponentsLookup.TextEmoji); }
        set {
            if (value != isTextEmoji) {
                var index = GameComponentsLookup.TextEmoji;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : textEmojiComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Turn id kept in turnID.
    /// </summary>
    public TurnComponent turn { get { return (TurnComponent)GetComponent(GameComponentsLookup.Turn); } }
    public bool hasTurn { get { return HasComponent(GameComponentsLookup.Turn); } }

    /// <summary>
    /// Sets turnID before attaching.
    /// </summary>
    public void AddTurn(int newTurnID) {
        var index = GameComponentsLookup.Turn;
        var component = (TurnComponent)CreateComponent(index, typeof(TurnComponent));
        component.turnID = newTurnID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each turn change goes in as a new instance, which is what turn listeners react to.
    /// </summary>
    public void ReplaceTurn(int newTurnID) {
        var index = GameComponentsLookup.Turn;
        var component = (TurnComponent)CreateComponent(index, typeof(TurnComponent));
        component.turnID = newTurnID;
        ReplaceComponent(index, component);
    }

    public void RemoveTurn() {
        RemoveComponent(GameComponentsLookup.Turn);
    }

    /// <summary>
    /// Listener list for Turn changes.
    /// </summary>
    public TurnListenerComponent turnListener { get { return (TurnListenerComponent)GetComponent(GameComponentsLookup.TurnListener); } }
    public bool hasTurnListener { get { return HasComponent(GameComponentsLookup.TurnListener); } }

    public void AddTurnListener(List<ITurnListener> newValue) {
        var index = GameComponentsLookup.TurnListener;
        var component = (TurnListenerComponent)CreateComponent(index, typeof(TurnListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTurnListener(List<ITurnListener> newValue) {
        var index = GameComponentsLookup.TurnListener;
        var component = (TurnListenerComponent)CreateComponent(index, typeof(TurnListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTurnListener() {
        RemoveComponent(GameComponentsLookup.TurnListener);
    }

    /// <summary>
    /// Appends one listener to the stored list or starts one; duplicates are kept.
    /// </summary>
    public void AddTurnListener(ITurnListener value) {
        var listeners = hasTurnListener
            ? turnListener.value
            : new List<ITurnListener>();
        listeners.Add(value);
        ReplaceTurnListener(listeners);
    }

    /// <summary>
    /// Removes the first equal listener; by default the component goes once the list empties.
    /// </summary>
    public void RemoveTurnListener(ITurnListener value, bool removeComponentWhenEmpty = true) {
        var listeners = turnListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveTurnListener();
        } else {
            ReplaceTurnListener(listeners);
        }
    }

    /// <summary>
    /// Fallback instance for validateMatchMaking; GameCleanupSystems registers
    /// DestroyvalidateMatchMakingGameSystem for it.
    /// </summary>
    static readonly validateMatchMaking validateMatchMakingComponent = new validateMatchMaking();

    /// <summary>
    /// Bool view of validateMatchMaking.
    /// </summary>
    public bool isvalidateMatchMaking {
        get { return HasComponent(GameComponentsLookup.validateMatchMaking); }
        set {
            if (value != isvalidateMatchMaking) {
                var index = GameComponentsLookup.validateMatchMaking;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : validateMatchMakingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Fallback instance for VsBotGame.
    /// </summary>
    static readonly VsBotGameComponent vsBotGameComponent = new VsBotGameComponent();

    /// <summary>
    /// Bool view of VsBotGame.
    /// </summary>
    public bool isVsBotGame {
        get { return HasComponent(GameComponentsLookup.VsBotGame); }
        set {
            if (value != isVsBotGame) {
                var index = GameComponentsLookup.VsBotGame;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : vsBotGameComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Winner id from the finish system: 1 only when player 1's score is strictly higher, 2
    /// otherwise.
    /// </summary>
    public WinerComponent winer { get { return (WinerComponent)GetComponent(GameComponentsLookup.Winer); } }
    public bool hasWiner { get { return HasComponent(GameComponentsLookup.Winer); } }

    /// <summary>
    /// Sets winerPlayerID before attaching.
    /// </summary>
    public void AddWiner(int newWinerPlayerID) {
        var index = GameComponentsLookup.Winer;
        var component = (WinerComponent)CreateComponent(index, typeof(WinerComponent));
        component.winerPlayerID = newWinerPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Used by the finish system as add-or-update.
    /// </summary>
    public void ReplaceWiner(int newWinerPlayerID) {
        var index = GameComponentsLookup.Winer;
        var component = (WinerComponent)CreateComponent(index, typeof(WinerComponent));
        component.winerPlayerID = newWinerPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveWiner() {
        RemoveComponent(GameComponentsLookup.Winer);
    }

    /// <summary>
    /// Fallback instance for WinerExitClicked; GameCleanupSystems registers
    /// DestroyWinerExitClickedGameSystem for it.
    /// </summary>
    static readonly WinerExitClicked winerExitClickedComponent = new WinerExitClicked();

    /// <summary>
    /// Bool view of WinerExitClicked.
    /// </summary>
    public bool isWinerExitClicked {
        get { return HasComponent(GameComponentsLookup.WinerExitClicked); }
        set {
            if (value != isWinerExitClicked) {
                var index = GameComponentsLookup.WinerExitClicked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winerExitClickedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for Winer changes.
    /// </summary>
    public WinerListenerComponent winerListener { get { return (WinerListenerComponent)GetComponent(GameComponentsLookup.WinerListener); } }
    public bool hasWinerListener { get { return HasComponent(GameComponentsLookup.WinerListener); } }

    public void AddWinerListener(List<IWinerListener> newValue) {
        var index = GameComponentsLookup.WinerListener;
        var component = (WinerListenerComponent)CreateComponent(index, typeof(WinerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWinerListener(List<IWinerListener> newValue) {
        var index = GameComponentsLookup.WinerListener;
        var component = (WinerListenerComponent)CreateComponent(index, typeof(WinerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWinerListener() {
        RemoveComponent(GameComponentsLookup.WinerListener);
    }

    /// <summary>
    /// Appends one listener in place, or creates the list on first use.
    /// </summary>
    public void AddWinerListener(IWinerListener value) {
        var listeners = hasWinerListener
            ? winerListener.value
            : new List<IWinerListener>();
        listeners.Add(value);
        ReplaceWinerListener(listeners);
    }

    /// <summary>
    /// Removes one listener; the last removal detaches the component unless false is passed.
    /// </summary>
    public void RemoveWinerListener(IWinerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = winerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveWinerListener();
        } else {
            ReplaceWinerListener(listeners);
        }
    }

    /// <summary>
    /// Remaining delay before the bot takes a card. The countdown system lowers it by the frame's
    /// delta time and, once every pending card is at 0 or below, turns them all into
    /// WonByPlayer(1); e.g. 0.5 with 0.2-second frames goes 0.3, 0.1, -0.1.
    /// </summary>
    public WonByBotComponent wonByBot { get { return (WonByBotComponent)GetComponent(GameComponentsLookup.WonByBot); } }
    public bool hasWonByBot { get { return HasComponent(GameComponentsLookup.WonByBot); } }

    /// <summary>
    /// Sets the starting delay before attaching, which is what first brings the entity into the
    /// countdown system's collector.
    /// </summary>
    public void AddWonByBot(float newValue) {
        var index = GameComponentsLookup.WonByBot;
        var component = (WonByBotComponent)CreateComponent(index, typeof(WonByBotComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The countdown system calls this each frame with the lowered value, and these replacements
    /// are what bring the entities back to it for the next decrement.
    /// </summary>
    public void ReplaceWonByBot(float newValue) {
        var index = GameComponentsLookup.WonByBot;
        var component = (WonByBotComponent)CreateComponent(index, typeof(WonByBotComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWonByBot() {
        RemoveComponent(GameComponentsLookup.WonByBot);
    }

    /// <summary>
    /// Fallback instance for WonByJack.
    /// </summary>
    static readonly WonByJackComponent wonByJackComponent = new WonByJackComponent();

    /// <summary>
    /// Bool view of WonByJack.
    /// </summary>
    public bool isWonByJack {
        get { return HasComponent(GameComponentsLookup.WonByJack); }
        set {
            if (value != isWonByJack) {
                var index = GameComponentsLookup.WonByJack;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : wonByJackComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Id of the player who won this card, 1 or 2; the finish system uses it as an index into
    /// arrays of length three, so any other id above 2 would throw.
    /// </summary>
    public WonByPlayerComponent wonByPlayer { get { return (WonByPlayerComponent)GetComponent(GameComponentsLookup.WonByPlayer); } }
    public bool hasWonByPlayer { get { return HasComponent(GameComponentsLookup.WonByPlayer); } }

    /// <summary>
    /// Sets playerID before attaching.
    /// </summary>
    public void AddWonByPlayer(int newPlayerID) {
        var index = GameComponentsLookup.WonByPlayer;
        var component = (WonByPlayerComponent)CreateComponent(index, typeof(WonByPlayerComponent));
        component.playerID = newPlayerID;
        AddComponent(index, component);
    }

    /// <summary>
    /// Callers in this document call this on entities that lack the component, such as unclaimed
    /// table cards and the bot's pending cards, so it serves as add-or-update.
    /// </summary>
    public void ReplaceWonByPlayer(int newPlayerID) {
        var index = GameComponentsLookup.WonByPlayer;
        var component = (WonByPlayerComponent)CreateComponent(index, typeof(WonByPlayerComponent));
        component.playerID = newPlayerID;
        ReplaceComponent(index, component);
    }

    public void RemoveWonByPlayer() {
        RemoveComponent(GameComponentsLookup.WonByPlayer);
    }

    /// <summary>
    /// Listener list for WonByPlayer changes.
    /// </summary>
    public WonByPlayerListenerComponent wonByPlayerListener { get { return (WonByPlayerListenerComponent)GetComponent(GameComponentsLookup.WonByPlayerListener); } }
    public bool hasWonByPlayerListener { get { return HasComponent(GameComponentsLookup.WonByPlayerListener); } }

    public void AddWonByPlayerListener(List<IWonByPlayerListener> newValue) {
        var index = GameComponentsLookup.WonByPlayerListener;
        var component = (WonByPlayerListenerComponent)CreateComponent(index, typeof(WonByPlayerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceWonByPlayerListener(List<IWonByPlayerListener> newValue) {
        var index = GameComponentsLookup.WonByPlayerListener;
        var component = (WonByPlayerListenerComponent)CreateComponent(index, typeof(WonByPlayerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveWonByPlayerListener() {
        RemoveComponent(GameComponentsLookup.WonByPlayerListener);
    }

    /// <summary>
    /// Appends one listener to the stored list, or starts a new list and attaches it through
    /// Replace.
    /// </summary>
    public void AddWonByPlayerListener(IWonByPlayerListener value) {
        var listeners = hasWonByPlayerListener
            ? wonByPlayerListener.value
            : new List<IWonByPlayerListener>();
        listeners.Add(value);
        ReplaceWonByPlayerListener(listeners);
    }

    /// <summary>
    /// Removes the first equal listener; with the default flag the component goes when no listener
    /// remains, and otherwise the edited list is republished.
    /// </summary>
    public void RemoveWonByPlayerListener(IWonByPlayerListener value, bool removeComponentWhenEmpty = true) {
        var listeners = wonByPlayerListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveWonByPlayerListener();
        } else {
            ReplaceWonByPlayerListener(listeners);
        }
    }
}
