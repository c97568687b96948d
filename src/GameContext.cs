/*
 * Keeps the game's one-of-a-kind state as Entitas entities, where each component below may sit on
 * at most one entity in the context. Every getter asks the group for a component's matcher for its
 * single entity, so "not set" simply means no such entity exists. Flag components are toggled
 * through a bool property that creates or destroys a whole entity. Valued components use Set
 * (create, fail if present), Replace (update, or create when absent) and Remove (destroy). Set
 * must not be called twice without a Remove in between, while Replace works from either state.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
public sealed class GameContext : Entitas.Context<GameEntity> {
    /// <summary>
    /// Passes 160 as the number of component slots, which must cover every index in
    /// GameComponentsLookup, starts entity creation indices at 0, and names the context "Game",
    /// which appears in the exception messages below. Each entity gets a SafeAERC, which tracks its
    /// owners by identity, so retaining an entity twice with the same owner, or releasing with an
    /// owner that never retained it, throws instead of silently miscounting.
    /// </summary>
    public GameContext() : base(160, 0, new Entitas.ContextInfo("Game", GameComponentsLookup.componentNames, GameComponentsLookup.componentTypes), new System.Func<Entitas.IEntity, Entitas.IAERC>((Entitas.IEntity entity) => {
        return new Entitas.SafeAERC(entity);
    })) {
    }
    /// <summary>
    /// GetGroup hands back the group cached for this matcher, and GetSingleEntity returns null when
    /// no entity carries BattleFinish and throws when two or more do. A second flagged entity added
    /// elsewhere would therefore break every read here.
    /// </summary>
    public GameEntity battleFinishEntity { get { return GetGroup(GameMatcher.BattleFinish).GetSingleEntity(); } }
    public bool isBattleFinish {
        // The flag is "on" exactly when a holder entity exists; no field in this class stores it.
        get { return battleFinishEntity != null; }
        set {
            var entity = battleFinishEntity;
            // Acts only when the requested state differs from the current one: setting true while
            // already true keeps the one entity, and setting false while absent does nothing.
            if (value != (entity != null)) {
                if (value) {
                    // The flag goes on a fresh entity, so the BattleFinish group grows from zero
                    // members to one.
                    CreateEntity().isBattleFinish = true;
                } else {
                    // Destroys the whole holder entity, not just the flag, so any other component
                    // that was added to that same entity disappears with it.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null when no entity is flagged BattleStart, throws when more than one is.
    /// </summary>
    public GameEntity battleStartEntity { get { return GetGroup(GameMatcher.BattleStart).GetSingleEntity(); } }
    public bool isBattleStart {
        get { return battleStartEntity != null; }
        set {
            var entity = battleStartEntity;
            // Example: isBattleStart = true on an empty context creates one entity; assigning true
            // again finds that entity, the values match, and nothing changes; assigning false then
            // destroys it.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isBattleStart = true;
                } else {
                    // Destroying rather than unflagging keeps an empty entity from lingering in
                    // the context after the flag is cleared.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Single-entity lookup for BluetoothGame; null means the flag is off.
    /// </summary>
    public GameEntity bluetoothGameEntity { get { return GetGroup(GameMatcher.BluetoothGame).GetSingleEntity(); } }
    public bool isBluetoothGame {
        get { return bluetoothGameEntity != null; }
        set {
            var entity = bluetoothGameEntity;
            // Comparing against presence makes the setter idempotent in both directions.
            if (value != (entity != null)) {
                if (value) {
                    // Creates the entity that carries the flag; no other component is put on it
                    // here.
                    CreateEntity().isBluetoothGame = true;
                } else {
                    // The holder is destroyed entirely, including anything else stored on it.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null while no timer entity exists; more than one BotCardBackTimer holder makes this throw.
    /// </summary>
    public GameEntity botCardBackTimerEntity { get { return GetGroup(GameMatcher.BotCardBackTimer).GetSingleEntity(); } }
    /// <summary>
    /// Reads straight off the holder entity, so reading while hasBotCardBackTimer is false
    /// dereferences null and throws NullReferenceException.
    /// </summary>
    public BotCardBackTimer botCardBackTimer { get { return botCardBackTimerEntity.botCardBackTimer; } }
    public bool hasBotCardBackTimer { get { return botCardBackTimerEntity != null; } }

    /// <summary>
    /// Creates the holder entity for the timer. The existence check runs before CreateEntity, so a
    /// duplicate Set throws EntitasException and leaves the context unchanged.
    /// </summary>
    public GameEntity SetBotCardBackTimer(float newValue) {
        if (hasBotCardBackTimer) {
            // The context's ToString supplies its name for the message, and the second argument is
            // the hint text carried by the exception.
            throw new Entitas.EntitasException("Could not set BotCardBackTimer!\n" + this + " already has an entity with BotCardBackTimer!",
                "You should check if the context already has a botCardBackTimerEntity before setting it or use context.ReplaceBotCardBackTimer().");
        }
        var entity = CreateEntity();
        // The value goes onto the brand-new entity, which then joins the BotCardBackTimer group
        // and becomes what botCardBackTimerEntity returns.
        entity.AddBotCardBackTimer(newValue);
        return entity;
    }

    /// <summary>
    /// Works as update-or-create. With no holder it goes through SetBotCardBackTimer, whose
    /// duplicate check passes because the lookup just came back null. Otherwise it replaces the
    /// component on the existing entity, so that entity stays the same. Example:
    /// ReplaceBotCardBackTimer(2f) on an empty context creates one entity holding 2; a later
    /// ReplaceBotCardBackTimer(0.5f) changes that same entity to 0.5.
    /// </summary>
    public void ReplaceBotCardBackTimer(float newValue) {
        var entity = botCardBackTimerEntity;
        if (entity == null) {
            entity = SetBotCardBackTimer(newValue);
        } else {
            entity.ReplaceBotCardBackTimer(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holder entity. When none exists the property is null and this throws
    /// NullReferenceException, so guard with hasBotCardBackTimer.
    /// </summary>
    public void RemoveBotCardBackTimer() {
        botCardBackTimerEntity.Destroy();
    }
    public GameEntity botChatDelayEntity { get { return GetGroup(GameMatcher.BotChatDelay).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no BotChatDelay holder exists; check hasBotChatDelay
    /// before reading.
    /// </summary>
    public BotChatDelayComponent botChatDelay { get { return botChatDelayEntity.botChatDelay; } }
    public bool hasBotChatDelay { get { return botChatDelayEntity != null; } }

    /// <summary>
    /// Takes three values, a float and two indices, and stores them together on one new entity;
    /// throws EntitasException if a holder is already present.
    /// </summary>
    public GameEntity SetBotChatDelay(float newValue, int newPackIndex, int newEmojiIndex) {
        if (hasBotChatDelay) {
            throw new Entitas.EntitasException("Could not set BotChatDelay!\n" + this + " already has an entity with BotChatDelayComponent!",
                "You should check if the context already has a botChatDelayEntity before setting it or use context.ReplaceBotChatDelay().");
        }
        var entity = CreateEntity();
        // All three arguments go onto the component in a single Add, so the group never sees a
        // half-filled component.
        entity.AddBotChatDelay(newValue, newPackIndex, newEmojiIndex);
        return entity;
    }

    /// <summary>
    /// Replaces all three fields at once on the existing holder, or creates the holder through
    /// SetBotChatDelay when there is none.
    /// </summary>
    public void ReplaceBotChatDelay(float newValue, int newPackIndex, int newEmojiIndex) {
        var entity = botChatDelayEntity;
        if (entity == null) {
            entity = SetBotChatDelay(newValue, newPackIndex, newEmojiIndex);
        } else {
            entity.ReplaceBotChatDelay(newValue, newPackIndex, newEmojiIndex);
        }
    }

    /// <summary>
    /// Destroys the holder and so drops all three values; throws when no holder exists.
    /// </summary>
    public void RemoveBotChatDelay() {
        botChatDelayEntity.Destroy();
    }
    /// <summary>
    /// Returns null when no entity has Bot and throws when several do.
    /// </summary>
    public GameEntity botEntity { get { return GetGroup(GameMatcher.Bot).GetSingleEntity(); } }
    public BotComponent bot { get { return botEntity.bot; } }
    public bool hasBot { get { return botEntity != null; } }

    /// <summary>
    /// Records a player ID on a new entity; a second call without RemoveBot throws EntitasException
    /// before any entity is created.
    /// </summary>
    public GameEntity SetBot(int newPlayerID) {
        if (hasBot) {
            throw new Entitas.EntitasException("Could not set Bot!\n" + this + " already has an entity with BotComponent!",
                "You should check if the context already has a botEntity before setting it or use context.ReplaceBot().");
        }
        var entity = CreateEntity();
        entity.AddBot(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the Bot player ID; the existing entity is reused when present.
    /// </summary>
    public void ReplaceBot(int newPlayerID) {
        var entity = botEntity;
        if (entity == null) {
            entity = SetBot(newPlayerID);
        } else {
            entity.ReplaceBot(newPlayerID);
        }
    }

    /// <summary>
    /// Removes the Bot entity as a whole; throws NullReferenceException when hasBot is false.
    /// </summary>
    public void RemoveBot() {
        botEntity.Destroy();
    }
    public GameEntity botDelayTimerEntity { get { return GetGroup(GameMatcher.BotDelayTimer).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder entity, so it is valid only while hasBotDelayTimer is true.
    /// </summary>
    public BotDelayTimerComponent botDelayTimer { get { return botDelayTimerEntity.botDelayTimer; } }
    public bool hasBotDelayTimer { get { return botDelayTimerEntity != null; } }

    /// <summary>
    /// Creates the single BotDelayTimer holder; fails with EntitasException if one exists.
    /// </summary>
    public GameEntity SetBotDelayTimer(float newDelayTime) {
        if (hasBotDelayTimer) {
            throw new Entitas.EntitasException("Could not set BotDelayTimer!\n" + this + " already has an entity with BotDelayTimerComponent!",
                "You should check if the context already has a botDelayTimerEntity before setting it or use context.ReplaceBotDelayTimer().");
        }
        var entity = CreateEntity();
        entity.AddBotDelayTimer(newDelayTime);
        return entity;
    }

    /// <summary>
    /// Example: with no holder, ReplaceBotDelayTimer(1.5f) creates an entity holding 1.5; a second
    /// call with 3f overwrites it in place on that same entity.
    /// </summary>
    public void ReplaceBotDelayTimer(float newDelayTime) {
        var entity = botDelayTimerEntity;
        if (entity == null) {
            entity = SetBotDelayTimer(newDelayTime);
        } else {
            entity.ReplaceBotDelayTimer(newDelayTime);
        }
    }

    /// <summary>
    /// Destroys the holder; when none exists the property is null and this throws.
    /// </summary>
    public void RemoveBotDelayTimer() {
        botDelayTimerEntity.Destroy();
    }
    /// <summary>
    /// Null means BotMatchAllowed is off; more than one flagged entity makes this throw.
    /// </summary>
    public GameEntity botMatchAllowedEntity { get { return GetGroup(GameMatcher.BotMatchAllowed).GetSingleEntity(); } }
    public bool isBotMatchAllowed {
        get { return botMatchAllowedEntity != null; }
        set {
            var entity = botMatchAllowedEntity;
            // Leaves the context untouched when the flag already matches the requested value.
            if (value != (entity != null)) {
                if (value) {
                    // Turning the flag on always costs one new entity in the context.
                    CreateEntity().isBotMatchAllowed = true;
                } else {
                    // Turning it off destroys that entity and everything else on it.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Presence of this entity is the whole flag; nothing else stores it.
    /// </summary>
    public GameEntity botPlayedThisRoundEntity { get { return GetGroup(GameMatcher.BotPlayedThisRound).GetSingleEntity(); } }
    public bool isBotPlayedThisRound {
        get { return botPlayedThisRoundEntity != null; }
        set {
            var entity = botPlayedThisRoundEntity;
            // Only a change of state reaches the branches below.
            if (value != (entity != null)) {
                if (value) {
                    // Creates the one BotPlayedThisRound entity.
                    CreateEntity().isBotPlayedThisRound = true;
                } else {
                    // Clearing destroys the entity; any data also kept on it is lost.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity changeTurnTimerEntity { get { return GetGroup(GameMatcher.ChangeTurnTimer).GetSingleEntity(); } }
    /// <summary>
    /// Reads the component off the holder entity; unguarded when the holder is absent.
    /// </summary>
    public ChangeTurnTimerComponent changeTurnTimer { get { return changeTurnTimerEntity.changeTurnTimer; } }
    public bool hasChangeTurnTimer { get { return changeTurnTimerEntity != null; } }

    /// <summary>
    /// One ChangeTurnTimer holder at most: the check throws EntitasException before creating a
    /// second.
    /// </summary>
    public GameEntity SetChangeTurnTimer(float newValue) {
        if (hasChangeTurnTimer) {
            throw new Entitas.EntitasException("Could not set ChangeTurnTimer!\n" + this + " already has an entity with ChangeTurnTimerComponent!",
                "You should check if the context already has a changeTurnTimerEntity before setting it or use context.ReplaceChangeTurnTimer().");
        }
        var entity = CreateEntity();
        entity.AddChangeTurnTimer(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the value when a holder exists, otherwise creates one through SetChangeTurnTimer.
    /// </summary>
    public void ReplaceChangeTurnTimer(float newValue) {
        var entity = changeTurnTimerEntity;
        if (entity == null) {
            entity = SetChangeTurnTimer(newValue);
        } else {
            entity.ReplaceChangeTurnTimer(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; call only while hasChangeTurnTimer is true.
    /// </summary>
    public void RemoveChangeTurnTimer() {
        changeTurnTimerEntity.Destroy();
    }
    /// <summary>
    /// Single-entity lookup for Clicked; two flagged entities would make every read throw.
    /// </summary>
    public GameEntity clickedEntity { get { return GetGroup(GameMatcher.Clicked).GetSingleEntity(); } }
    public bool isClicked {
        get { return clickedEntity != null; }
        set {
            var entity = clickedEntity;
            // Setting true while already on, or false while off, is a no-op.
            if (value != (entity != null)) {
                if (value) {
                    // Turning Clicked on adds exactly one entity.
                    CreateEntity().isClicked = true;
                } else {
                    // Turning it off destroys the whole holder entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null means CreateSceneListener is off.
    /// </summary>
    public GameEntity createSceneListenerEntity { get { return GetGroup(GameMatcher.CreateSceneListener).GetSingleEntity(); } }
    public bool isCreateSceneListener {
        get { return createSceneListenerEntity != null; }
        set {
            var entity = createSceneListenerEntity;
            // The setter changes the context only when the requested value differs from the
            // current presence.
            if (value != (entity != null)) {
                if (value) {
                    // Creates a fresh entity solely to carry the flag.
                    CreateEntity().isCreateSceneListener = true;
                } else {
                    // The flagged entity is destroyed, not just unflagged.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity dahLooEntity { get { return GetGroup(GameMatcher.DahLoo).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no DahLoo holder exists.
    /// </summary>
    public DahLooComponent dahLoo { get { return dahLooEntity.dahLoo; } }
    public bool hasDahLoo { get { return dahLooEntity != null; } }

    /// <summary>
    /// Stores a player ID on a new DahLoo holder; rejects a second Set with EntitasException.
    /// </summary>
    public GameEntity SetDahLoo(int newPlayerID) {
        if (hasDahLoo) {
            throw new Entitas.EntitasException("Could not set DahLoo!\n" + this + " already has an entity with DahLooComponent!",
                "You should check if the context already has a dahLooEntity before setting it or use context.ReplaceDahLoo().");
        }
        var entity = CreateEntity();
        entity.AddDahLoo(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Reuses the existing holder when present, so the player ID is swapped on the same entity.
    /// </summary>
    public void ReplaceDahLoo(int newPlayerID) {
        var entity = dahLooEntity;
        if (entity == null) {
            entity = SetDahLoo(newPlayerID);
        } else {
            entity.ReplaceDahLoo(newPlayerID);
        }
    }

    /// <summary>
    /// Destroys the DahLoo holder; throws when hasDahLoo is false.
    /// </summary>
    public void RemoveDahLoo() {
        dahLooEntity.Destroy();
    }
    /// <summary>
    /// Null while DeckBuilt is off; more than one flagged entity throws.
    /// </summary>
    public GameEntity deckBuiltEntity { get { return GetGroup(GameMatcher.DeckBuilt).GetSingleEntity(); } }
    public bool isDeckBuilt {
        get { return deckBuiltEntity != null; }
        set {
            var entity = deckBuiltEntity;
            // Idempotent toggle: repeated assignments of the same value do nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isDeckBuilt = true;
                } else {
                    // Clearing destroys the entity, along with any other component on it.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity doLooEntity { get { return GetGroup(GameMatcher.DoLoo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the DoLoo holder; valid only while hasDoLoo is true.
    /// </summary>
    public DoLooComponent doLoo { get { return doLooEntity.doLoo; } }
    public bool hasDoLoo { get { return doLooEntity != null; } }

    /// <summary>
    /// Creates the DoLoo holder with a player ID; a duplicate Set throws before CreateEntity runs.
    /// </summary>
    public GameEntity SetDoLoo(int newPlayerID) {
        if (hasDoLoo) {
            throw new Entitas.EntitasException("Could not set DoLoo!\n" + this + " already has an entity with DoLooComponent!",
                "You should check if the context already has a doLooEntity before setting it or use context.ReplaceDoLoo().");
        }
        var entity = CreateEntity();
        entity.AddDoLoo(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the DoLoo player ID.
    /// </summary>
    public void ReplaceDoLoo(int newPlayerID) {
        var entity = doLooEntity;
        if (entity == null) {
            entity = SetDoLoo(newPlayerID);
        } else {
            entity.ReplaceDoLoo(newPlayerID);
        }
    }

    /// <summary>
    /// Destroys the DoLoo holder; throws when none exists.
    /// </summary>
    public void RemoveDoLoo() {
        doLooEntity.Destroy();
    }
    /// <summary>
    /// Single-entity lookup for the GameStart flag.
    /// </summary>
    public GameEntity gameStartEntity { get { return GetGroup(GameMatcher.GameStart).GetSingleEntity(); } }
    public bool isGameStart {
        get { return gameStartEntity != null; }
        set {
            var entity = gameStartEntity;
            // Example: with GameStart absent, assigning false does nothing, while assigning true
            // creates one entity.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameStart = true;
                } else {
                    // Destroys the whole GameStart entity.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity haftKhajEntity { get { return GetGroup(GameMatcher.HaftKhaj).GetSingleEntity(); } }
    /// <summary>
    /// Reads both HaftKhaj fields through the holder; throws when the holder is absent.
    /// </summary>
    public HaftKhajComponent haftKhaj { get { return haftKhajEntity.haftKhaj; } }
    public bool hasHaftKhaj { get { return haftKhajEntity != null; } }

    /// <summary>
    /// Stores a player ID and a count together on one new entity; fails with EntitasException when
    /// a holder already exists.
    /// </summary>
    public GameEntity SetHaftKhaj(int newPlayerID, int newNumberOfKhajs) {
        if (hasHaftKhaj) {
            throw new Entitas.EntitasException("Could not set HaftKhaj!\n" + this + " already has an entity with HaftKhajComponent!",
                "You should check if the context already has a haftKhajEntity before setting it or use context.ReplaceHaftKhaj().");
        }
        var entity = CreateEntity();
        entity.AddHaftKhaj(newPlayerID, newNumberOfKhajs);
        return entity;
    }

    /// <summary>
    /// Replaces both values together, or creates the holder when missing; the pair is never updated
    /// one field at a time.
    /// </summary>
    public void ReplaceHaftKhaj(int newPlayerID, int newNumberOfKhajs) {
        var entity = haftKhajEntity;
        if (entity == null) {
            entity = SetHaftKhaj(newPlayerID, newNumberOfKhajs);
        } else {
            entity.ReplaceHaftKhaj(newPlayerID, newNumberOfKhajs);
        }
    }

    /// <summary>
    /// Destroys the HaftKhaj holder, dropping both values; requires hasHaftKhaj.
    /// </summary>
    public void RemoveHaftKhaj() {
        haftKhajEntity.Destroy();
    }
    public GameEntity imOutEntity { get { return GetGroup(GameMatcher.ImOut).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException while no ImOut holder exists.
    /// </summary>
    public ImOutComponent imOut { get { return imOutEntity.imOut; } }
    public bool hasImOut { get { return imOutEntity != null; } }

    /// <summary>
    /// The parameter is a player index, not an ID as most components here take, and it is stored as
    /// given on a new entity; a second Set throws.
    /// </summary>
    public GameEntity SetImOut(int newDeserterPlayerIndex) {
        if (hasImOut) {
            throw new Entitas.EntitasException("Could not set ImOut!\n" + this + " already has an entity with ImOutComponent!",
                "You should check if the context already has a imOutEntity before setting it or use context.ReplaceImOut().");
        }
        var entity = CreateEntity();
        entity.AddImOut(newDeserterPlayerIndex);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the ImOut index on the single holder.
    /// </summary>
    public void ReplaceImOut(int newDeserterPlayerIndex) {
        var entity = imOutEntity;
        if (entity == null) {
            entity = SetImOut(newDeserterPlayerIndex);
        } else {
            entity.ReplaceImOut(newDeserterPlayerIndex);
        }
    }

    /// <summary>
    /// Destroys the ImOut holder; check hasImOut first.
    /// </summary>
    public void RemoveImOut() {
        imOutEntity.Destroy();
    }
    public GameEntity lastWinerPlayerEntity { get { return GetGroup(GameMatcher.LastWinerPlayer).GetSingleEntity(); } }
    /// <summary>
    /// The component name is kept as declared; it reads off the holder and throws when there is
    /// none.
    /// </summary>
    public LastWinerPlayerComponent lastWinerPlayer { get { return lastWinerPlayerEntity.lastWinerPlayer; } }
    public bool hasLastWinerPlayer { get { return lastWinerPlayerEntity != null; } }

    /// <summary>
    /// Creates the LastWinerPlayer holder; throws EntitasException if one is already present.
    /// </summary>
    public GameEntity SetLastWinerPlayer(int newPlayerID) {
        if (hasLastWinerPlayer) {
            throw new Entitas.EntitasException("Could not set LastWinerPlayer!\n" + this + " already has an entity with LastWinerPlayerComponent!",
                "You should check if the context already has a lastWinerPlayerEntity before setting it or use context.ReplaceLastWinerPlayer().");
        }
        var entity = CreateEntity();
        entity.AddLastWinerPlayer(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Keeps the same entity when updating, and creates it only when absent.
    /// </summary>
    public void ReplaceLastWinerPlayer(int newPlayerID) {
        var entity = lastWinerPlayerEntity;
        if (entity == null) {
            entity = SetLastWinerPlayer(newPlayerID);
        } else {
            entity.ReplaceLastWinerPlayer(newPlayerID);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when hasLastWinerPlayer is false.
    /// </summary>
    public void RemoveLastWinerPlayer() {
        lastWinerPlayerEntity.Destroy();
    }
    /// <summary>
    /// Null means LeftRoom is off.
    /// </summary>
    public GameEntity leftRoomEntity { get { return GetGroup(GameMatcher.LeftRoom).GetSingleEntity(); } }
    public bool isLeftRoom {
        get { return leftRoomEntity != null; }
        set {
            var entity = leftRoomEntity;
            // Acts only on a change of state.
            if (value != (entity != null)) {
                if (value) {
                    // Adds the single LeftRoom entity.
                    CreateEntity().isLeftRoom = true;
                } else {
                    // Destroys the entity that carries the flag.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity loserWithTimeEntity { get { return GetGroup(GameMatcher.LoserWithTime).GetSingleEntity(); } }
    /// <summary>
    /// Valid only while hasLoserWithTime is true.
    /// </summary>
    public LoserWithTimeComponent loserWithTime { get { return loserWithTimeEntity.loserWithTime; } }
    public bool hasLoserWithTime { get { return loserWithTimeEntity != null; } }

    /// <summary>
    /// Creates the LoserWithTime holder with a player ID; duplicates throw.
    /// </summary>
    public GameEntity SetLoserWithTime(int newPlayerID) {
        if (hasLoserWithTime) {
            throw new Entitas.EntitasException("Could not set LoserWithTime!\n" + this + " already has an entity with LoserWithTimeComponent!",
                "You should check if the context already has a loserWithTimeEntity before setting it or use context.ReplaceLoserWithTime().");
        }
        var entity = CreateEntity();
        entity.AddLoserWithTime(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Overwrites the player ID in place, or creates the holder first.
    /// </summary>
    public void ReplaceLoserWithTime(int newPlayerID) {
        var entity = loserWithTimeEntity;
        if (entity == null) {
            entity = SetLoserWithTime(newPlayerID);
        } else {
            entity.ReplaceLoserWithTime(newPlayerID);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when there is none.
    /// </summary>
    public void RemoveLoserWithTime() {
        loserWithTimeEntity.Destroy();
    }
    /// <summary>
    /// Lookup for MainMenuClicked; null when off.
    /// </summary>
    public GameEntity mainMenuClickedEntity { get { return GetGroup(GameMatcher.MainMenuClicked).GetSingleEntity(); } }
    public bool isMainMenuClicked {
        get { return mainMenuClickedEntity != null; }
        set {
            var entity = mainMenuClickedEntity;
            // Same-value assignments are ignored.
            if (value != (entity != null)) {
                if (value) {
                    // Adds one entity flagged MainMenuClicked.
                    CreateEntity().isMainMenuClicked = true;
                } else {
                    // Clears the flag by destroying its entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// MainMenu and MainMenuClicked are separate components with separate holder entities, so each
    /// can be set on its own.
    /// </summary>
    public GameEntity mainMenuEntity { get { return GetGroup(GameMatcher.MainMenu).GetSingleEntity(); } }
    public bool isMainMenu {
        get { return mainMenuEntity != null; }
        set {
            var entity = mainMenuEntity;
            // Changes the context only when the value actually flips.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMainMenu = true;
                } else {
                    // Destroys the MainMenu entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null while MatchFinish is off.
    /// </summary>
    public GameEntity matchFinishEntity { get { return GetGroup(GameMatcher.MatchFinish).GetSingleEntity(); } }
    public bool isMatchFinish {
        get { return matchFinishEntity != null; }
        set {
            var entity = matchFinishEntity;
            // Toggle guard: no entity is created or destroyed when nothing changes.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMatchFinish = true;
                } else {
                    // Destroys the MatchFinish holder entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Lookup for MatchFoundMessageReceived; more than one flagged entity throws.
    /// </summary>
    public GameEntity matchFoundMessageReceivedEntity { get { return GetGroup(GameMatcher.MatchFoundMessageReceived).GetSingleEntity(); } }
    public bool isMatchFoundMessageReceived {
        get { return matchFoundMessageReceivedEntity != null; }
        set {
            var entity = matchFoundMessageReceivedEntity;
            // Only a state change reaches the create or destroy branch.
            if (value != (entity != null)) {
                if (value) {
                    // Creates the single flagged entity.
                    CreateEntity().isMatchFoundMessageReceived = true;
                } else {
                    // Destroys the entity rather than unsetting the flag.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null means MatchMaking is off.
    /// </summary>
    public GameEntity matchMakingEntity { get { return GetGroup(GameMatcher.MatchMaking).GetSingleEntity(); } }
    public bool isMatchMaking {
        get { return matchMakingEntity != null; }
        set {
            var entity = matchMakingEntity;
            // Repeated true or false assignments leave the context unchanged.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMatchMaking = true;
                } else {
                    // Destroys the MatchMaking entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Lookup for MyTurnConfirmed.
    /// </summary>
    public GameEntity myTurnConfirmedEntity { get { return GetGroup(GameMatcher.MyTurnConfirmed).GetSingleEntity(); } }
    public bool isMyTurnConfirmed {
        get { return myTurnConfirmedEntity != null; }
        set {
            var entity = myTurnConfirmedEntity;
            // Idempotent: only a changed value creates or destroys an entity.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMyTurnConfirmed = true;
                } else {
                    // Destroys the flagged entity and anything else on it.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null while NoMoreMove is off.
    /// </summary>
    public GameEntity noMoreMoveEntity { get { return GetGroup(GameMatcher.NoMoreMove).GetSingleEntity(); } }
    public bool isNoMoreMove {
        get { return noMoreMoveEntity != null; }
        set {
            var entity = noMoreMoveEntity;
            // Does nothing when the requested value equals the current presence.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNoMoreMove = true;
                } else {
                    // Destroys the NoMoreMove entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Single-entity lookup for OfflineGame; null means off.
    /// </summary>
    public GameEntity offlineGameEntity { get { return GetGroup(GameMatcher.OfflineGame).GetSingleEntity(); } }
    public bool isOfflineGame {
        get { return offlineGameEntity != null; }
        set {
            var entity = offlineGameEntity;
            // Only a flip of the value touches the context.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isOfflineGame = true;
                } else {
                    // Destroys the OfflineGame entity.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity onlineChangeTurnEntity { get { return GetGroup(GameMatcher.OnlineChangeTurn).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the OnlineChangeTurn holder; throws when none exists.
    /// </summary>
    public OnlineChangeTurnComponent onlineChangeTurn { get { return onlineChangeTurnEntity.onlineChangeTurn; } }
    public bool hasOnlineChangeTurn { get { return onlineChangeTurnEntity != null; } }

    /// <summary>
    /// Creates the holder with a turn ID; a second Set throws EntitasException.
    /// </summary>
    public GameEntity SetOnlineChangeTurn(int newTurnID) {
        if (hasOnlineChangeTurn) {
            throw new Entitas.EntitasException("Could not set OnlineChangeTurn!\n" + this + " already has an entity with OnlineChangeTurnComponent!",
                "You should check if the context already has a onlineChangeTurnEntity before setting it or use context.ReplaceOnlineChangeTurn().");
        }
        var entity = CreateEntity();
        entity.AddOnlineChangeTurn(newTurnID);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the turn ID.
    /// </summary>
    public void ReplaceOnlineChangeTurn(int newTurnID) {
        var entity = onlineChangeTurnEntity;
        if (entity == null) {
            entity = SetOnlineChangeTurn(newTurnID);
        } else {
            entity.ReplaceOnlineChangeTurn(newTurnID);
        }
    }

    /// <summary>
    /// Destroys the holder; requires hasOnlineChangeTurn.
    /// </summary>
    public void RemoveOnlineChangeTurn() {
        onlineChangeTurnEntity.Destroy();
    }
    public GameEntity onlineRandomSoorEntity { get { return GetGroup(GameMatcher.OnlineRandomSoor).GetSingleEntity(); } }
    /// <summary>
    /// Reads both fields through the holder; valid only while hasOnlineRandomSoor is true.
    /// </summary>
    public OnlineRandomSoorComponent onlineRandomSoor { get { return onlineRandomSoorEntity.onlineRandomSoor; } }
    public bool hasOnlineRandomSoor { get { return onlineRandomSoorEntity != null; } }

    /// <summary>
    /// Argument order is amount first, then player ID, and both land on one new entity; duplicates
    /// throw.
    /// </summary>
    public GameEntity SetOnlineRandomSoor(int newSoorAmount, int newPlayerID) {
        if (hasOnlineRandomSoor) {
            throw new Entitas.EntitasException("Could not set OnlineRandomSoor!\n" + this + " already has an entity with OnlineRandomSoorComponent!",
                "You should check if the context already has a onlineRandomSoorEntity before setting it or use context.ReplaceOnlineRandomSoor().");
        }
        var entity = CreateEntity();
        entity.AddOnlineRandomSoor(newSoorAmount, newPlayerID);
        return entity;
    }

    /// <summary>
    /// Replaces the amount and the player ID together on the existing holder, or creates it.
    /// </summary>
    public void ReplaceOnlineRandomSoor(int newSoorAmount, int newPlayerID) {
        var entity = onlineRandomSoorEntity;
        if (entity == null) {
            entity = SetOnlineRandomSoor(newSoorAmount, newPlayerID);
        } else {
            entity.ReplaceOnlineRandomSoor(newSoorAmount, newPlayerID);
        }
    }

    /// <summary>
    /// Destroys the holder along with both values.
    /// </summary>
    public void RemoveOnlineRandomSoor() {
        onlineRandomSoorEntity.Destroy();
    }
    public GameEntity opponentTurnTimerEntity { get { return GetGroup(GameMatcher.OpponentTurnTimer).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException when no OpponentTurnTimer holder exists.
    /// </summary>
    public OpponentTurnTimerComponent opponentTurnTimer { get { return opponentTurnTimerEntity.opponentTurnTimer; } }
    public bool hasOpponentTurnTimer { get { return opponentTurnTimerEntity != null; } }

    /// <summary>
    /// Creates the single OpponentTurnTimer holder; duplicates throw EntitasException.
    /// </summary>
    public GameEntity SetOpponentTurnTimer(float newValue) {
        if (hasOpponentTurnTimer) {
            throw new Entitas.EntitasException("Could not set OpponentTurnTimer!\n" + this + " already has an entity with OpponentTurnTimerComponent!",
                "You should check if the context already has a opponentTurnTimerEntity before setting it or use context.ReplaceOpponentTurnTimer().");
        }
        var entity = CreateEntity();
        entity.AddOpponentTurnTimer(newValue);
        return entity;
    }

    /// <summary>
    /// Updates the float on the same entity, or creates that entity when absent.
    /// </summary>
    public void ReplaceOpponentTurnTimer(float newValue) {
        var entity = opponentTurnTimerEntity;
        if (entity == null) {
            entity = SetOpponentTurnTimer(newValue);
        } else {
            entity.ReplaceOpponentTurnTimer(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; guard with hasOpponentTurnTimer.
    /// </summary>
    public void RemoveOpponentTurnTimer() {
        opponentTurnTimerEntity.Destroy();
    }
    /// <summary>
    /// Null while ParticipantLeft is off.
    /// </summary>
    public GameEntity participantLeftEntity { get { return GetGroup(GameMatcher.ParticipantLeft).GetSingleEntity(); } }
    public bool isParticipantLeft {
        get { return participantLeftEntity != null; }
        set {
            var entity = participantLeftEntity;
            // The value is compared to presence, so repeated assignments are no-ops.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isParticipantLeft = true;
                } else {
                    // Destroys the ParticipantLeft entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// PlayAgainClicked and PlayAgain are held on separate entities.
    /// </summary>
    public GameEntity playAgainClickedEntity { get { return GetGroup(GameMatcher.PlayAgainClicked).GetSingleEntity(); } }
    public bool isPlayAgainClicked {
        get { return playAgainClickedEntity != null; }
        set {
            var entity = playAgainClickedEntity;
            // Acts only when the flag actually changes.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayAgainClicked = true;
                } else {
                    // Destroys the PlayAgainClicked entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null means PlayAgain is off.
    /// </summary>
    public GameEntity playAgainEntity { get { return GetGroup(GameMatcher.PlayAgain).GetSingleEntity(); } }
    public bool isPlayAgain {
        get { return playAgainEntity != null; }
        set {
            var entity = playAgainEntity;
            // Same-value assignments are ignored.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayAgain = true;
                } else {
                    // Destroys the PlayAgain entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Player 1 and player 2 counters below each live on their own singleton entity, one entity per
    /// component.
    /// </summary>
    public GameEntity player1AcesEntity { get { return GetGroup(GameMatcher.Player1Aces).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException before the first Set or Replace.
    /// </summary>
    public Player1AcesComponent player1Aces { get { return player1AcesEntity.player1Aces; } }
    public bool hasPlayer1Aces { get { return player1AcesEntity != null; } }

    /// <summary>
    /// Creates the Player1Aces holder; a second Set throws.
    /// </summary>
    public GameEntity SetPlayer1Aces(int newValue) {
        if (hasPlayer1Aces) {
            throw new Entitas.EntitasException("Could not set Player1Aces!\n" + this + " already has an entity with Player1AcesComponent!",
                "You should check if the context already has a player1AcesEntity before setting it or use context.ReplacePlayer1Aces().");
        }
        var entity = CreateEntity();
        entity.AddPlayer1Aces(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplacePlayer1Aces(1) with no holder creates one entity holding 1;
    /// ReplacePlayer1Aces(2) then updates that same entity.
    /// </summary>
    public void ReplacePlayer1Aces(int newValue) {
        var entity = player1AcesEntity;
        if (entity == null) {
            entity = SetPlayer1Aces(newValue);
        } else {
            entity.ReplacePlayer1Aces(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder, which drops the counter entirely instead of zeroing it.
    /// </summary>
    public void RemovePlayer1Aces() {
        player1AcesEntity.Destroy();
    }
    public GameEntity player1ClubsEntity { get { return GetGroup(GameMatcher.Player1Clubs).GetSingleEntity(); } }
    /// <summary>
    /// Valid only while hasPlayer1Clubs is true.
    /// </summary>
    public Player1ClubsComponent player1Clubs { get { return player1ClubsEntity.player1Clubs; } }
    public bool hasPlayer1Clubs { get { return player1ClubsEntity != null; } }

    /// <summary>
    /// Creates the Player1Clubs holder; duplicates throw EntitasException.
    /// </summary>
    public GameEntity SetPlayer1Clubs(int newValue) {
        if (hasPlayer1Clubs) {
            throw new Entitas.EntitasException("Could not set Player1Clubs!\n" + this + " already has an entity with Player1ClubsComponent!",
                "You should check if the context already has a player1ClubsEntity before setting it or use context.ReplacePlayer1Clubs().");
        }
        var entity = CreateEntity();
        entity.AddPlayer1Clubs(newValue);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the Player1Clubs value.
    /// </summary>
    public void ReplacePlayer1Clubs(int newValue) {
        var entity = player1ClubsEntity;
        if (entity == null) {
            entity = SetPlayer1Clubs(newValue);
        } else {
            entity.ReplacePlayer1Clubs(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when none exists.
    /// </summary>
    public void RemovePlayer1Clubs() {
        player1ClubsEntity.Destroy();
    }
    public GameEntity player1JacksEntity { get { return GetGroup(GameMatcher.Player1Jacks).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the holder; throws when it is absent.
    /// </summary>
    public Player1JacksComponent player1Jacks { get { return player1JacksEntity.player1Jacks; } }
    public bool hasPlayer1Jacks { get { return player1JacksEntity != null; } }

    /// <summary>
    /// One Player1Jacks holder at most.
    /// </summary>
    public GameEntity SetPlayer1Jacks(int newValue) {
        if (hasPlayer1Jacks) {
            throw new Entitas.EntitasException("Could not set Player1Jacks!\n" + this + " already has an entity with Player1JacksComponent!",
                "You should check if the context already has a player1JacksEntity before setting it or use context.ReplacePlayer1Jacks().");
        }
        var entity = CreateEntity();
        entity.AddPlayer1Jacks(newValue);
        return entity;
    }

    /// <summary>
    /// Keeps the existing entity and replaces its value, or creates it.
    /// </summary>
    public void ReplacePlayer1Jacks(int newValue) {
        var entity = player1JacksEntity;
        if (entity == null) {
            entity = SetPlayer1Jacks(newValue);
        } else {
            entity.ReplacePlayer1Jacks(newValue);
        }
    }

    /// <summary>
    /// Removes the counter by destroying its entity.
    /// </summary>
    public void RemovePlayer1Jacks() {
        player1JacksEntity.Destroy();
    }
    public GameEntity player1ScoreEntity { get { return GetGroup(GameMatcher.Player1Score).GetSingleEntity(); } }
    /// <summary>
    /// Throws while no Player1Score holder exists.
    /// </summary>
    public Player1ScoreComponent player1Score { get { return player1ScoreEntity.player1Score; } }
    public bool hasPlayer1Score { get { return player1ScoreEntity != null; } }

    /// <summary>
    /// Creates the Player1Score holder with the starting value; duplicates throw.
    /// </summary>
    public GameEntity SetPlayer1Score(int newValue) {
        if (hasPlayer1Score) {
            throw new Entitas.EntitasException("Could not set Player1Score!\n" + this + " already has an entity with Player1ScoreComponent!",
                "You should check if the context already has a player1ScoreEntity before setting it or use context.ReplacePlayer1Score().");
        }
        var entity = CreateEntity();
        entity.AddPlayer1Score(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the score on the existing entity, or creates one; the value is stored as given.
    /// </summary>
    public void ReplacePlayer1Score(int newValue) {
        var entity = player1ScoreEntity;
        if (entity == null) {
            entity = SetPlayer1Score(newValue);
        } else {
            entity.ReplacePlayer1Score(newValue);
        }
    }

    /// <summary>
    /// Destroys the score holder; hasPlayer1Score turns false afterwards.
    /// </summary>
    public void RemovePlayer1Score() {
        player1ScoreEntity.Destroy();
    }
    public GameEntity player1SoorsEntity { get { return GetGroup(GameMatcher.Player1Soors).GetSingleEntity(); } }
    /// <summary>
    /// Valid only while hasPlayer1Soors is true.
    /// </summary>
    public Player1SoorsComponent player1Soors { get { return player1SoorsEntity.player1Soors; } }
    public bool hasPlayer1Soors { get { return player1SoorsEntity != null; } }

    /// <summary>
    /// Creates the Player1Soors holder; duplicates throw.
    /// </summary>
    public GameEntity SetPlayer1Soors(int newValue) {
        if (hasPlayer1Soors) {
            throw new Entitas.EntitasException("Could not set Player1Soors!\n" + this + " already has an entity with Player1SoorsComponent!",
                "You should check if the context already has a player1SoorsEntity before setting it or use context.ReplacePlayer1Soors().");
        }
        var entity = CreateEntity();
        entity.AddPlayer1Soors(newValue);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the Player1Soors value.
    /// </summary>
    public void ReplacePlayer1Soors(int newValue) {
        var entity = player1SoorsEntity;
        if (entity == null) {
            entity = SetPlayer1Soors(newValue);
        } else {
            entity.ReplacePlayer1Soors(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when none exists.
    /// </summary>
    public void RemovePlayer1Soors() {
        player1SoorsEntity.Destroy();
    }
    public GameEntity player2AcesEntity { get { return GetGroup(GameMatcher.Player2Aces).GetSingleEntity(); } }
    /// <summary>
    /// Throws while no Player2Aces holder exists.
    /// </summary>
    public Player2AcesComponent player2Aces { get { return player2AcesEntity.player2Aces; } }
    public bool hasPlayer2Aces { get { return player2AcesEntity != null; } }

    /// <summary>
    /// Creates the Player2Aces holder; a second Set throws.
    /// </summary>
    public GameEntity SetPlayer2Aces(int newValue) {
        if (hasPlayer2Aces) {
            throw new Entitas.EntitasException("Could not set Player2Aces!\n" + this + " already has an entity with Player2AcesComponent!",
                "You should check if the context already has a player2AcesEntity before setting it or use context.ReplacePlayer2Aces().");
        }
        var entity = CreateEntity();
        entity.AddPlayer2Aces(newValue);
        return entity;
    }

    /// <summary>
    /// Update-or-create, reusing the existing entity.
    /// </summary>
    public void ReplacePlayer2Aces(int newValue) {
        var entity = player2AcesEntity;
        if (entity == null) {
            entity = SetPlayer2Aces(newValue);
        } else {
            entity.ReplacePlayer2Aces(newValue);
        }
    }

    /// <summary>
    /// Destroys the Player2Aces holder.
    /// </summary>
    public void RemovePlayer2Aces() {
        player2AcesEntity.Destroy();
    }
    public GameEntity player2ClubsEntity { get { return GetGroup(GameMatcher.Player2Clubs).GetSingleEntity(); } }
    /// <summary>
    /// Valid only while hasPlayer2Clubs is true.
    /// </summary>
    public Player2ClubsComponent player2Clubs { get { return player2ClubsEntity.player2Clubs; } }
    public bool hasPlayer2Clubs { get { return player2ClubsEntity != null; } }

    /// <summary>
    /// One Player2Clubs holder at most; duplicates throw EntitasException.
    /// </summary>
    public GameEntity SetPlayer2Clubs(int newValue) {
        if (hasPlayer2Clubs) {
            throw new Entitas.EntitasException("Could not set Player2Clubs!\n" + this + " already has an entity with Player2ClubsComponent!",
                "You should check if the context already has a player2ClubsEntity before setting it or use context.ReplacePlayer2Clubs().");
        }
        var entity = CreateEntity();
        entity.AddPlayer2Clubs(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the value in place, or creates the holder.
    /// </summary>
    public void ReplacePlayer2Clubs(int newValue) {
        var entity = player2ClubsEntity;
        if (entity == null) {
            entity = SetPlayer2Clubs(newValue);
        } else {
            entity.ReplacePlayer2Clubs(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when absent.
    /// </summary>
    public void RemovePlayer2Clubs() {
        player2ClubsEntity.Destroy();
    }
    public GameEntity player2JacksEntity { get { return GetGroup(GameMatcher.Player2Jacks).GetSingleEntity(); } }
    /// <summary>
    /// Reads through the Player2Jacks holder; throws when it is missing.
    /// </summary>
    public Player2JacksComponent player2Jacks { get { return player2JacksEntity.player2Jacks; } }
    public bool hasPlayer2Jacks { get { return player2JacksEntity != null; } }

    /// <summary>
    /// Creates the Player2Jacks holder; a duplicate Set throws.
    /// </summary>
    public GameEntity SetPlayer2Jacks(int newValue) {
        if (hasPlayer2Jacks) {
            throw new Entitas.EntitasException("Could not set Player2Jacks!\n" + this + " already has an entity with Player2JacksComponent!",
                "You should check if the context already has a player2JacksEntity before setting it or use context.ReplacePlayer2Jacks().");
        }
        var entity = CreateEntity();
        entity.AddPlayer2Jacks(newValue);
        return entity;
    }

    /// <summary>
    /// Update-or-create for Player2Jacks.
    /// </summary>
    public void ReplacePlayer2Jacks(int newValue) {
        var entity = player2JacksEntity;
        if (entity == null) {
            entity = SetPlayer2Jacks(newValue);
        } else {
            entity.ReplacePlayer2Jacks(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder entity.
    /// </summary>
    public void RemovePlayer2Jacks() {
        player2JacksEntity.Destroy();
    }
    public GameEntity player2ScoreEntity { get { return GetGroup(GameMatcher.Player2Score).GetSingleEntity(); } }
    /// <summary>
    /// Throws while no Player2Score holder exists.
    /// </summary>
    public Player2ScoreComponent player2Score { get { return player2ScoreEntity.player2Score; } }
    public bool hasPlayer2Score { get { return player2ScoreEntity != null; } }

    /// <summary>
    /// Creates the Player2Score holder; duplicates throw.
    /// </summary>
    public GameEntity SetPlayer2Score(int newValue) {
        if (hasPlayer2Score) {
            throw new Entitas.EntitasException("Could not set Player2Score!\n" + this + " already has an entity with Player2ScoreComponent!",
                "You should check if the context already has a player2ScoreEntity before setting it or use context.ReplacePlayer2Score().");
        }
        var entity = CreateEntity();
        entity.AddPlayer2Score(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the score on the same entity, or creates it.
    /// </summary>
    public void ReplacePlayer2Score(int newValue) {
        var entity = player2ScoreEntity;
        if (entity == null) {
            entity = SetPlayer2Score(newValue);
        } else {
            entity.ReplacePlayer2Score(newValue);
        }
    }

    /// <summary>
    /// Destroys the score holder; requires hasPlayer2Score.
    /// </summary>
    public void RemovePlayer2Score() {
        player2ScoreEntity.Destroy();
    }
    public GameEntity player2SoorsEntity { get { return GetGroup(GameMatcher.Player2Soors).GetSingleEntity(); } }
    /// <summary>
    /// Valid only while hasPlayer2Soors is true.
    /// </summary>
    public Player2SoorsComponent player2Soors { get { return player2SoorsEntity.player2Soors; } }
    public bool hasPlayer2Soors { get { return player2SoorsEntity != null; } }

    /// <summary>
    /// Creates the Player2Soors holder; duplicates throw EntitasException.
    /// </summary>
    public GameEntity SetPlayer2Soors(int newValue) {
        if (hasPlayer2Soors) {
            throw new Entitas.EntitasException("Could not set Player2Soors!\n" + this + " already has an entity with Player2SoorsComponent!",
                "You should check if the context already has a player2SoorsEntity before setting it or use context.ReplacePlayer2Soors().");
        }
        var entity = CreateEntity();
        entity.AddPlayer2Soors(newValue);
        return entity;
    }

    /// <summary>
    /// Update-or-create for Player2Soors.
    /// </summary>
    public void ReplacePlayer2Soors(int newValue) {
        var entity = player2SoorsEntity;
        if (entity == null) {
            entity = SetPlayer2Soors(newValue);
        } else {
            entity.ReplacePlayer2Soors(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; throws when none exists.
    /// </summary>
    public void RemovePlayer2Soors() {
        player2SoorsEntity.Destroy();
    }
    public GameEntity remainingDeckCardsEntity { get { return GetGroup(GameMatcher.RemainingDeckCards).GetSingleEntity(); } }
    /// <summary>
    /// Throws NullReferenceException before any RemainingDeckCards holder exists.
    /// </summary>
    public RemainingDeckCardsComponent remainingDeckCards { get { return remainingDeckCardsEntity.remainingDeckCards; } }
    public bool hasRemainingDeckCards { get { return remainingDeckCardsEntity != null; } }

    /// <summary>
    /// Creates the holder with the count; a duplicate Set throws before an entity is made.
    /// </summary>
    public GameEntity SetRemainingDeckCards(int newValue) {
        if (hasRemainingDeckCards) {
            throw new Entitas.EntitasException("Could not set RemainingDeckCards!\n" + this + " already has an entity with RemainingDeckCardsComponent!",
                "You should check if the context already has a remainingDeckCardsEntity before setting it or use context.ReplaceRemainingDeckCards().");
        }
        var entity = CreateEntity();
        entity.AddRemainingDeckCards(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with a holder holding 10, ReplaceRemainingDeckCards(9) changes that same entity to
    /// 9; with no holder it creates one holding 9.
    /// </summary>
    public void ReplaceRemainingDeckCards(int newValue) {
        var entity = remainingDeckCardsEntity;
        if (entity == null) {
            entity = SetRemainingDeckCards(newValue);
        } else {
            entity.ReplaceRemainingDeckCards(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder, so hasRemainingDeckCards reads false rather than a count of zero.
    /// </summary>
    public void RemoveRemainingDeckCards() {
        remainingDeckCardsEntity.Destroy();
    }
    /// <summary>
    /// Null means ReMatchAccepted is off.
    /// </summary>
    public GameEntity reMatchAcceptedEntity { get { return GetGroup(GameMatcher.ReMatchAccepted).GetSingleEntity(); } }
    public bool isReMatchAccepted {
        get { return reMatchAcceptedEntity != null; }
        set {
            var entity = reMatchAcceptedEntity;
            // Changes the context only on a real flip of the value.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isReMatchAccepted = true;
                } else {
                    // Destroys the ReMatchAccepted entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// The context-level SelectedCard lookup throws when two entities carry the flag, so the flag
    /// may sit on at most one entity.
    /// </summary>
    public GameEntity selectedCardEntity { get { return GetGroup(GameMatcher.SelectedCard).GetSingleEntity(); } }
    public bool isSelectedCard {
        get { return selectedCardEntity != null; }
        set {
            var entity = selectedCardEntity;
            // Setting true when some entity already has the flag leaves that entity in place and
            // creates nothing.
            if (value != (entity != null)) {
                if (value) {
                    // Creates a new bare entity for the flag rather than marking an existing one.
                    CreateEntity().isSelectedCard = true;
                } else {
                    // Destroys whichever entity holds the flag, together with every other
                    // component on it.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null while TestView is off.
    /// </summary>
    public GameEntity testViewEntity { get { return GetGroup(GameMatcher.TestView).GetSingleEntity(); } }
    public bool isTestView {
        get { return testViewEntity != null; }
        set {
            var entity = testViewEntity;
            // Same-value assignments do nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTestView = true;
                } else {
                    // Destroys the TestView entity.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity turnEntity { get { return GetGroup(GameMatcher.Turn).GetSingleEntity(); } }
    /// <summary>
    /// Throws while no Turn holder exists.
    /// </summary>
    public TurnComponent turn { get { return turnEntity.turn; } }
    public bool hasTurn { get { return turnEntity != null; } }

    /// <summary>
    /// Creates the Turn holder with a turn ID; a second Set throws EntitasException.
    /// </summary>
    public GameEntity SetTurn(int newTurnID) {
        if (hasTurn) {
            throw new Entitas.EntitasException("Could not set Turn!\n" + this + " already has an entity with TurnComponent!",
                "You should check if the context already has a turnEntity before setting it or use context.ReplaceTurn().");
        }
        var entity = CreateEntity();
        entity.AddTurn(newTurnID);
        return entity;
    }

    /// <summary>
    /// Update-or-create for the turn ID; the holder entity stays the same across updates.
    /// </summary>
    public void ReplaceTurn(int newTurnID) {
        var entity = turnEntity;
        if (entity == null) {
            entity = SetTurn(newTurnID);
        } else {
            entity.ReplaceTurn(newTurnID);
        }
    }

    /// <summary>
    /// Destroys the Turn holder; guard with hasTurn.
    /// </summary>
    public void RemoveTurn() {
        turnEntity.Destroy();
    }
    /// <summary>
    /// The matcher and property keep their lowercase names as declared; null means the flag is off.
    /// </summary>
    public GameEntity validateMatchMakingEntity { get { return GetGroup(GameMatcher.validateMatchMaking).GetSingleEntity(); } }
    public bool isvalidateMatchMaking {
        get { return validateMatchMakingEntity != null; }
        set {
            var entity = validateMatchMakingEntity;
            // Acts only when the requested value differs from presence.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isvalidateMatchMaking = true;
                } else {
                    // Destroys the flagged entity.
                    entity.Destroy();
                }
            }
        }
    }
    /// <summary>
    /// Null while VsBotGame is off.
    /// </summary>
    public GameEntity vsBotGameEntity { get { return GetGroup(GameMatcher.VsBotGame).GetSingleEntity(); } }
    public bool isVsBotGame {
        get { return vsBotGameEntity != null; }
        set {
            var entity = vsBotGameEntity;
            // Repeated assignments of the same value leave the context unchanged.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isVsBotGame = true;
                } else {
                    // Destroys the VsBotGame entity.
                    entity.Destroy();
                }
            }
        }
    }
    public GameEntity winerEntity { get { return GetGroup(GameMatcher.Winer).GetSingleEntity(); } }
    /// <summary>
    /// Reads the Winer component through its holder; throws when there is none.
    /// </summary>
    public WinerComponent winer { get { return winerEntity.winer; } }
    public bool hasWiner { get { return winerEntity != null; } }

    /// <summary>
    /// Stores the player ID on a new holder; a duplicate Set throws EntitasException.
    /// </summary>
    public GameEntity SetWiner(int newWinerPlayerID) {
        if (hasWiner) {
            throw new Entitas.EntitasException("Could not set Winer!\n" + this + " already has an entity with WinerComponent!",
                "You should check if the context already has a winerEntity before setting it or use context.ReplaceWiner().");
        }
        var entity = CreateEntity();
        entity.AddWiner(newWinerPlayerID);
        return entity;
    }

    /// <summary>
    /// Replaces the player ID on the existing holder, or creates the holder when absent.
    /// </summary>
    public void ReplaceWiner(int newWinerPlayerID) {
        var entity = winerEntity;
        if (entity == null) {
            entity = SetWiner(newWinerPlayerID);
        } else {
            entity.ReplaceWiner(newWinerPlayerID);
        }
    }

    /// <summary>
    /// Destroys the Winer holder; throws NullReferenceException when hasWiner is false.
    /// </summary>
    public void RemoveWiner() {
        winerEntity.Destroy();
    }
}
