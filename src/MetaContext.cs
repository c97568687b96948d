/*
 * Keeps the game's service objects in the meta context, each as a unique component on its own
 * entity. Every service uses the same five members together. An entity getter asks the context's
 * cached group for its single member. A component getter and a has-check build on that getter. Set
 * refuses to create a second entity. Replace either creates the entity through Set or swaps the
 * component in place. Remove destroys the entity that owns the service.
 */
using _Game.Scripts.Behaviour.AnalyticServices;
using _Game.Scripts.Behaviour.avatar;

/// <summary>
/// Each Set call creates a fresh entity, so every service added through Set sits alone on its own
/// entity.
/// </summary>
public sealed class MetaContext : Entitas.Context<MetaEntity> {

    /// Unique AdHandlerService component
    public MetaEntity adHandlerServiceEntity { get { return GetGroup(MetaMatcher.AdHandlerService).GetSingleEntity(); } }
    /// Returns the unique AdHandlerService component.
    public AdHandlerServiceComponent adHandlerService { get { return adHandlerServiceEntity.adHandlerService; } }
    /// <summary>
    /// False when the group is empty. GetSingleEntity throws instead if two entities ever carry the
    /// component, so it never silently picks one.
    /// </summary>
    public bool hasAdHandlerService { get { return adHandlerServiceEntity != null; } }

    /// <summary>
    /// Wraps the IAdHandlerService in the component on a new entity and returns that entity. The
    /// component getter above returns the component, not the interface instance.
    /// </summary>
    public MetaEntity SetAdHandlerService(IAdHandlerService newInstance) {
        // Checked first because a second entity would make GetSingleEntity throw on every later
        // read.
        if (hasAdHandlerService) {
            throw new Entitas.EntitasException("Could not set AdHandlerService!\n" + this + " already has an entity with AdHandlerServiceComponent!",
                "You should check if the context already has a adHandlerServiceEntity before setting it or use context.ReplaceAdHandlerService().");
        }
        // Uses a new entity rather than adding the service to an existing one, so Remove can
        // destroy it without touching other state.
        var entity = CreateEntity();
        entity.AddAdHandlerService(newInstance);
        return entity;
    }

    /// <summary>
    /// Works whether or not a service exists. With no entity it delegates to Set, whose check then
    /// passes. Otherwise it replaces the component on the existing entity and keeps that entity's
    /// identity.
    /// </summary>
    public void ReplaceAdHandlerService(IAdHandlerService newInstance) {
        var entity = adHandlerServiceEntity;
        // Null here means no AdHandlerService entity exists yet.
        if (entity == null) {
            entity = SetAdHandlerService(newInstance);
        } else {
            // Replacing in place makes Entitas report a replacement rather than a removal followed
            // by an add, so groups keep the entity throughout.
            entity.ReplaceAdHandlerService(newInstance);
        }
    }

    /// <summary>
    /// Needs the service to be present. With none, the entity getter returns null and Destroy
    /// throws NullReferenceException.
    /// </summary>
    public void RemoveAdHandlerService() {
        // Destroys the whole entity, so anything else added to it is lost as well.
        adHandlerServiceEntity.Destroy();
    }

    /// Unique AllAnalyticService component
    public MetaEntity allAnalyticServiceEntity { get { return GetGroup(MetaMatcher.AllAnalyticService).GetSingleEntity(); } }
    /// Returns the unique AllAnalyticService component.
    public AllAnalyticService allAnalyticService { get { return allAnalyticServiceEntity.allAnalyticService; } }
    /// <summary>
    /// Reads the group on each call. The context caches the group per matcher, so repeated checks
    /// do not rebuild it.
    /// </summary>
    public bool hasAllAnalyticService { get { return allAnalyticServiceEntity != null; } }

    /// <summary>
    /// Takes an IAnalyticService and stores it through AddAllAnalyticService. Throws
    /// EntitasException if an entity already holds one.
    /// </summary>
    public MetaEntity SetAllAnalyticService(IAnalyticService newInstance) {
        if (hasAllAnalyticService) {
            throw new Entitas.EntitasException("Could not set AllAnalyticService!\n" + this + " already has an entity with AllAnalyticService!",
                "You should check if the context already has a allAnalyticServiceEntity before setting it or use context.ReplaceAllAnalyticService().");
        }
        var entity = CreateEntity();
        entity.AddAllAnalyticService(newInstance);
        return entity;
    }

    /// <summary>
    /// Can be called whether or not a service is registered. The first call creates the entity, and
    /// later calls replace its component.
    /// </summary>
    public void ReplaceAllAnalyticService(IAnalyticService newInstance) {
        var entity = allAnalyticServiceEntity;
        if (entity == null) {
            entity = SetAllAnalyticService(newInstance);
        } else {
            entity.ReplaceAllAnalyticService(newInstance);
        }
    }

    /// <summary>
    /// Throws if no analytic service is registered, because the getter returns null.
    /// </summary>
    public void RemoveAllAnalyticService() {
        allAnalyticServiceEntity.Destroy();
    }

    /// Unique AvatarService component
    public MetaEntity avatarServiceEntity { get { return GetGroup(MetaMatcher.AvatarService).GetSingleEntity(); } }
    /// Returns the unique AvatarService component.
    public AvatarServiceComponent avatarService { get { return avatarServiceEntity.avatarService; } }
    /// <summary>
    /// True exactly when one entity has the AvatarService component. If more than one has it, this
    /// getter throws rather than returning.
    /// </summary>
    public bool hasAvatarService { get { return avatarServiceEntity != null; } }

    /// <summary>
    /// Example: the first call creates an entity holding the avatar service. A second call throws
    /// and leaves the first entity untouched.
    /// </summary>
    public MetaEntity SetAvatarService(IAvatarService newInstance) {
        if (hasAvatarService) {
            throw new Entitas.EntitasException("Could not set AvatarService!\n" + this + " already has an entity with AvatarServiceComponent!",
                "You should check if the context already has a avatarServiceEntity before setting it or use context.ReplaceAvatarService().");
        }
        var entity = CreateEntity();
        entity.AddAvatarService(newInstance);
        return entity;
    }

    /// <summary>
    /// Swapping the component keeps the entity as the same reference for anyone holding it.
    /// </summary>
    public void ReplaceAvatarService(IAvatarService newInstance) {
        var entity = avatarServiceEntity;
        if (entity == null) {
            entity = SetAvatarService(newInstance);
        } else {
            entity.ReplaceAvatarService(newInstance);
        }
    }

    /// <summary>
    /// Removes the entity from the context, so hasAvatarService reads false afterwards.
    /// </summary>
    public void RemoveAvatarService() {
        avatarServiceEntity.Destroy();
    }

    /// Unique BluetoothService component
    public MetaEntity bluetoothServiceEntity { get { return GetGroup(MetaMatcher.BluetoothService).GetSingleEntity(); } }
    /// Returns the unique BluetoothService component.
    public BluetoothServiceComponent bluetoothService { get { return bluetoothServiceEntity.bluetoothService; } }
    /// <summary>
    /// Reads false before SetBluetoothService is called and after RemoveBluetoothService, because
    /// both leave the group empty.
    /// </summary>
    public bool hasBluetoothService { get { return bluetoothServiceEntity != null; } }

    /// <summary>
    /// The check runs before CreateEntity, so a failed call leaves no empty entity behind.
    /// </summary>
    public MetaEntity SetBluetoothService(IBluetoothService newInstance) {
        if (hasBluetoothService) {
            throw new Entitas.EntitasException("Could not set BluetoothService!\n" + this + " already has an entity with BluetoothServiceComponent!",
                "You should check if the context already has a bluetoothServiceEntity before setting it or use context.ReplaceBluetoothService().");
        }
        var entity = CreateEntity();
        entity.AddBluetoothService(newInstance);
        return entity;
    }

    /// <summary>
    /// Trace: with no entity, Set runs and creates one. Calling again takes the else branch and
    /// swaps the instance on that entity.
    /// </summary>
    public void ReplaceBluetoothService(IBluetoothService newInstance) {
        var entity = bluetoothServiceEntity;
        if (entity == null) {
            entity = SetBluetoothService(newInstance);
        } else {
            entity.ReplaceBluetoothService(newInstance);
        }
    }

    /// <summary>
    /// Also drops any other components placed on this entity.
    /// </summary>
    public void RemoveBluetoothService() {
        bluetoothServiceEntity.Destroy();
    }

    /// Unique CardBackService component
    public MetaEntity cardBackServiceEntity { get { return GetGroup(MetaMatcher.CardBackService).GetSingleEntity(); } }
    /// Returns the unique CardBackService component.
    public CardBackServiceComponent cardBackService { get { return cardBackServiceEntity.cardBackService; } }
    /// <summary>
    /// The cardBackService getter throws NullReferenceException when this is false, so check this
    /// first.
    /// </summary>
    public bool hasCardBackService { get { return cardBackServiceEntity != null; } }

    /// <summary>
    /// Wraps the ICardBackService in the component stored on a fresh entity and returns that
    /// entity.
    /// </summary>
    public MetaEntity SetCardBackService(ICardBackService newInstance) {
        if (hasCardBackService) {
            throw new Entitas.EntitasException("Could not set CardBackService!\n" + this + " already has an entity with CardBackServiceComponent!",
                "You should check if the context already has a cardBackServiceEntity before setting it or use context.ReplaceCardBackService().");
        }
        var entity = CreateEntity();
        entity.AddCardBackService(newInstance);
        return entity;
    }

    /// <summary>
    /// The local variable lets one lookup serve both the null test and the replace.
    /// </summary>
    public void ReplaceCardBackService(ICardBackService newInstance) {
        var entity = cardBackServiceEntity;
        if (entity == null) {
            entity = SetCardBackService(newInstance);
        } else {
            entity.ReplaceCardBackService(newInstance);
        }
    }

    /// <summary>
    /// Valid only while hasCardBackService is true.
    /// </summary>
    public void RemoveCardBackService() {
        cardBackServiceEntity.Destroy();
    }

    /// Unique ChatService component
    public MetaEntity chatServiceEntity { get { return GetGroup(MetaMatcher.ChatService).GetSingleEntity(); } }
    /// Returns the unique ChatService component.
    public ChatServiceComponent chatService { get { return chatServiceEntity.chatService; } }
    /// <summary>
    /// Looks up the cached ChatService group, which holds at most one entity as long as Set's check
    /// is kept.
    /// </summary>
    public bool hasChatService { get { return chatServiceEntity != null; } }

    /// <summary>
    /// Throws EntitasException, with this context in the message, when a chat service entity
    /// already exists.
    /// </summary>
    public MetaEntity SetChatService(IChatService newInstance) {
        if (hasChatService) {
            throw new Entitas.EntitasException("Could not set ChatService!\n" + this + " already has an entity with ChatServiceComponent!",
                "You should check if the context already has a chatServiceEntity before setting it or use context.ReplaceChatService().");
        }
        var entity = CreateEntity();
        entity.AddChatService(newInstance);
        return entity;
    }

    /// <summary>
    /// Unlike Set, it does not fail on an existing entity. It reuses that entity instead.
    /// </summary>
    public void ReplaceChatService(IChatService newInstance) {
        var entity = chatServiceEntity;
        if (entity == null) {
            entity = SetChatService(newInstance);
        } else {
            entity.ReplaceChatService(newInstance);
        }
    }

    /// <summary>
    /// Destroying the entity, rather than removing only the component, leaves no empty entity in
    /// the context.
    /// </summary>
    public void RemoveChatService() {
        chatServiceEntity.Destroy();
    }

    /// Unique GameConfigService component
    public MetaEntity gameConfigServiceEntity { get { return GetGroup(MetaMatcher.GameConfigService).GetSingleEntity(); } }
    /// Returns the unique GameConfigService component.
    public GameConfigService gameConfigService { get { return gameConfigServiceEntity.gameConfigService; } }
    /// <summary>
    /// The gameConfigService getter returns the entity's GameConfigService component and fails on
    /// null, like the other service getters.
    /// </summary>
    public bool hasGameConfigService { get { return gameConfigServiceEntity != null; } }

    /// <summary>
    /// The parameter is named newService, but the steps match the other Set methods: check, create,
    /// add, return.
    /// </summary>
    public MetaEntity SetGameConfigService(IGameConfigService newService) {
        if (hasGameConfigService) {
            throw new Entitas.EntitasException("Could not set GameConfigService!\n" + this + " already has an entity with GameConfigService!",
                "You should check if the context already has a gameConfigServiceEntity before setting it or use context.ReplaceGameConfigService().");
        }
        var entity = CreateEntity();
        entity.AddGameConfigService(newService);
        return entity;
    }

    /// <summary>
    /// The existing entity keeps its identity, and only its GameConfigService component changes.
    /// </summary>
    public void ReplaceGameConfigService(IGameConfigService newService) {
        var entity = gameConfigServiceEntity;
        if (entity == null) {
            entity = SetGameConfigService(newService);
        } else {
            entity.ReplaceGameConfigService(newService);
        }
    }

    /// <summary>
    /// Requires a registered config service.
    /// </summary>
    public void RemoveGameConfigService() {
        gameConfigServiceEntity.Destroy();
    }

    /// Unique GoogleAuthenticateService component
    public MetaEntity googleAuthenticateServiceEntity { get { return GetGroup(MetaMatcher.GoogleAuthenticateService).GetSingleEntity(); } }
    /// Returns the unique GoogleAuthenticateService component.
    public GoogleAuthenticateServiceComponent googleAuthenticateService { get { return googleAuthenticateServiceEntity.googleAuthenticateService; } }
    /// <summary>
    /// The googleAuthenticateService getter relies on this being true before it is read.
    /// </summary>
    public bool hasGoogleAuthenticateService { get { return googleAuthenticateServiceEntity != null; } }

    /// <summary>
    /// Throws before creating anything if an authenticate service entity already exists.
    /// </summary>
    public MetaEntity SetGoogleAuthenticateService(IGoogleAuthenticateService newInstance) {
        if (hasGoogleAuthenticateService) {
            throw new Entitas.EntitasException("Could not set GoogleAuthenticateService!\n" + this + " already has an entity with GoogleAuthenticateServiceComponent!",
                "You should check if the context already has a googleAuthenticateServiceEntity before setting it or use context.ReplaceGoogleAuthenticateService().");
        }
        var entity = CreateEntity();
        entity.AddGoogleAuthenticateService(newInstance);
        return entity;
    }

    /// <summary>
    /// Either branch ends with one entity holding the component.
    /// </summary>
    public void ReplaceGoogleAuthenticateService(IGoogleAuthenticateService newInstance) {
        var entity = googleAuthenticateServiceEntity;
        if (entity == null) {
            entity = SetGoogleAuthenticateService(newInstance);
        } else {
            entity.ReplaceGoogleAuthenticateService(newInstance);
        }
    }

    /// <summary>
    /// Throws on an empty group, because the getter yields null.
    /// </summary>
    public void RemoveGoogleAuthenticateService() {
        googleAuthenticateServiceEntity.Destroy();
    }

    /// Unique InputService component
    public MetaEntity inputServiceEntity { get { return GetGroup(MetaMatcher.InputService).GetSingleEntity(); } }
    /// Returns the unique InputService component.
    public InputServiceComponent inputService { get { return inputServiceEntity.inputService; } }
    /// <summary>
    /// Refers to the meta-context InputService component, which is separate from the InputContext
    /// class.
    /// </summary>
    public bool hasInputService { get { return inputServiceEntity != null; } }

    /// <summary>
    /// Creates the entity that holds the IInputService. A second call without Remove in between
    /// throws.
    /// </summary>
    public MetaEntity SetInputService(IInputService newInstance) {
        if (hasInputService) {
            throw new Entitas.EntitasException("Could not set InputService!\n" + this + " already has an entity with InputServiceComponent!",
                "You should check if the context already has a inputServiceEntity before setting it or use context.ReplaceInputService().");
        }
        var entity = CreateEntity();
        entity.AddInputService(newInstance);
        return entity;
    }

    /// <summary>
    /// Use this instead of Set when a service may already be registered.
    /// </summary>
    public void ReplaceInputService(IInputService newInstance) {
        var entity = inputServiceEntity;
        if (entity == null) {
            entity = SetInputService(newInstance);
        } else {
            entity.ReplaceInputService(newInstance);
        }
    }

    /// <summary>
    /// Destroys the service entity, so reading inputService afterwards throws.
    /// </summary>
    public void RemoveInputService() {
        inputServiceEntity.Destroy();
    }

    /// Unique LifeCycleService component
    public MetaEntity lifeCycleServiceEntity { get { return GetGroup(MetaMatcher.LifeCycleService).GetSingleEntity(); } }
    /// Returns the unique LifeCycleService component.
    public LifeCycleService lifeCycleService { get { return lifeCycleServiceEntity.lifeCycleService; } }
    /// <summary>
    /// Reads the group's single entity on each call, so it reflects Set and Remove calls as soon as
    /// they happen.
    /// </summary>
    public bool hasLifeCycleService { get { return lifeCycleServiceEntity != null; } }

    /// <summary>
    /// Stores an ILifeCycleService. Checking before creating keeps at most one such entity.
    /// </summary>
    public MetaEntity SetLifeCycleService(ILifeCycleService newService) {
        if (hasLifeCycleService) {
            throw new Entitas.EntitasException("Could not set LifeCycleService!\n" + this + " already has an entity with LifeCycleService!",
                "You should check if the context already has a lifeCycleServiceEntity before setting it or use context.ReplaceLifeCycleService().");
        }
        var entity = CreateEntity();
        entity.AddLifeCycleService(newService);
        return entity;
    }

    /// <summary>
    /// Trace: with an entity present, ReplaceLifeCycleService on it swaps in newService without
    /// creating a new entity.
    /// </summary>
    public void ReplaceLifeCycleService(ILifeCycleService newService) {
        var entity = lifeCycleServiceEntity;
        if (entity == null) {
            entity = SetLifeCycleService(newService);
        } else {
            entity.ReplaceLifeCycleService(newService);
        }
    }

    /// <summary>
    /// Removes the whole entity that holds the lifecycle service.
    /// </summary>
    public void RemoveLifeCycleService() {
        lifeCycleServiceEntity.Destroy();
    }

    /// Unique MatchMakingService component
    public MetaEntity matchMakingServiceEntity { get { return GetGroup(MetaMatcher.MatchMakingService).GetSingleEntity(); } }
    /// Returns the unique MatchMakingService component.
    public MatchMakingServiceComponent matchMakingService { get { return matchMakingServiceEntity.matchMakingService; } }
    /// <summary>
    /// True when one entity holds the MatchMakingService component. Check this before reading
    /// matchMakingService.
    /// </summary>
    public bool hasMatchMakingService { get { return matchMakingServiceEntity != null; } }

    /// <summary>
    /// Refuses a second match-making entity by throwing EntitasException, and otherwise returns the
    /// newly created entity.
    /// </summary>
    public MetaEntity SetMatchMakingService(IMatchMakingService newInstance) {
        if (hasMatchMakingService) {
            throw new Entitas.EntitasException("Could not set MatchMakingService!\n" + this + " already has an entity with MatchMakingServiceComponent!",
                "You should check if the context already has a matchMakingServiceEntity before setting it or use context.ReplaceMatchMakingService().");
        }
        var entity = CreateEntity();
        entity.AddMatchMakingService(newInstance);
        return entity;
    }

    /// <summary>
    /// Trace: the first call goes through Set. A later call with another instance replaces the
    /// component on that same entity.
    /// </summary>
    public void ReplaceMatchMakingService(IMatchMakingService newInstance) {
        var entity = matchMakingServiceEntity;
        if (entity == null) {
            entity = SetMatchMakingService(newInstance);
        } else {
            entity.ReplaceMatchMakingService(newInstance);
        }
    }

    /// <summary>
    /// Throws NullReferenceException when no match-making service is registered.
    /// </summary>
    public void RemoveMatchMakingService() {
        matchMakingServiceEntity.Destroy();
    }

    /// Unique MultiPlayerService component
    public MetaEntity multiPlayerServiceEntity { get { return GetGroup(MetaMatcher.MultiPlayerService).GetSingleEntity(); } }
    /// Returns the unique MultiPlayerService component.
    public MultiPlayerServiceComponent multiPlayerService { get { return multiPlayerServiceEntity.multiPlayerService; } }
    /// <summary>
    /// Goes through the cached MultiPlayerService group. An empty group gives false.
    /// </summary>
    public bool hasMultiPlayerService { get { return multiPlayerServiceEntity != null; } }

    /// <summary>
    /// Creates a new entity for the IMultiPlayerService only when none exists.
    /// </summary>
    public MetaEntity SetMultiPlayerService(IMultiPlayerService newInstance) {
        if (hasMultiPlayerService) {
            throw new Entitas.EntitasException("Could not set MultiPlayerService!\n" + this + " already has an entity with MultiPlayerServiceComponent!",
                "You should check if the context already has a multiPlayerServiceEntity before setting it or use context.ReplaceMultiPlayerService().");
        }
        var entity = CreateEntity();
        entity.AddMultiPlayerService(newInstance);
        return entity;
    }

    /// <summary>
    /// Creates the entity or updates it in place, so callers do not need to check
    /// hasMultiPlayerService first.
    /// </summary>
    public void ReplaceMultiPlayerService(IMultiPlayerService newInstance) {
        var entity = multiPlayerServiceEntity;
        if (entity == null) {
            entity = SetMultiPlayerService(newInstance);
        } else {
            entity.ReplaceMultiPlayerService(newInstance);
        }
    }

    /// <summary>
    /// Destroys the entity and everything on it. Call it only while hasMultiPlayerService is true.
    /// </summary>
    public void RemoveMultiPlayerService() {
        multiPlayerServiceEntity.Destroy();
    }

    /// Unique NotificationService component
    public MetaEntity notificationServiceEntity { get { return GetGroup(MetaMatcher.NotificationService).GetSingleEntity(); } }
    /// Returns the unique NotificationService component.
    public NotificationService notificationService { get { return notificationServiceEntity.notificationService; } }
    /// <summary>
    /// The notificationService getter returns a component of type NotificationService and needs
    /// this to be true.
    /// </summary>
    public bool hasNotificationService { get { return notificationServiceEntity != null; } }

    /// <summary>
    /// Takes an INotificationService. Throws if an entity already has the component, leaving that
    /// entity unchanged.
    /// </summary>
    public MetaEntity SetNotificationService(INotificationService newInstance) {
        if (hasNotificationService) {
            throw new Entitas.EntitasException("Could not set NotificationService!\n" + this + " already has an entity with NotificationService!",
                "You should check if the context already has a notificationServiceEntity before setting it or use context.ReplaceNotificationService().");
        }
        var entity = CreateEntity();
        entity.AddNotificationService(newInstance);
        return entity;
    }

    /// <summary>
    /// Keeps a single notification entity whichever branch runs.
    /// </summary>
    public void ReplaceNotificationService(INotificationService newInstance) {
        var entity = notificationServiceEntity;
        if (entity == null) {
            entity = SetNotificationService(newInstance);
        } else {
            entity.ReplaceNotificationService(newInstance);
        }
    }

    /// <summary>
    /// Requires an existing notification entity, because Destroy is called on the getter's result.
    /// </summary>
    public void RemoveNotificationService() {
        notificationServiceEntity.Destroy();
    }

    /// Unique PlayWithFriendService component
    public MetaEntity playWithFriendServiceEntity { get { return GetGroup(MetaMatcher.PlayWithFriendService).GetSingleEntity(); } }
    /// Returns the unique PlayWithFriendService component.
    public PlayWithFriendServiceComponent playWithFriendService { get { return playWithFriendServiceEntity.playWithFriendService; } }
    /// <summary>
    /// False until SetPlayWithFriendService or ReplacePlayWithFriendService has run.
    /// </summary>
    public bool hasPlayWithFriendService { get { return playWithFriendServiceEntity != null; } }

    /// <summary>
    /// The unique check comes before CreateEntity, so a refused call adds nothing to the context.
    /// </summary>
    public MetaEntity SetPlayWithFriendService(IPlayWithFriendService newInstance) {
        if (hasPlayWithFriendService) {
            throw new Entitas.EntitasException("Could not set PlayWithFriendService!\n" + this + " already has an entity with PlayWithFriendServiceComponent!",
                "You should check if the context already has a playWithFriendServiceEntity before setting it or use context.ReplacePlayWithFriendService().");
        }
        var entity = CreateEntity();
        entity.AddPlayWithFriendService(newInstance);
        return entity;
    }

    /// <summary>
    /// On an empty context this behaves exactly like SetPlayWithFriendService, and returns nothing.
    /// </summary>
    public void ReplacePlayWithFriendService(IPlayWithFriendService newInstance) {
        var entity = playWithFriendServiceEntity;
        if (entity == null) {
            entity = SetPlayWithFriendService(newInstance);
        } else {
            entity.ReplacePlayWithFriendService(newInstance);
        }
    }

    /// <summary>
    /// Destroying the entity clears the group, so hasPlayWithFriendService turns false.
    /// </summary>
    public void RemovePlayWithFriendService() {
        playWithFriendServiceEntity.Destroy();
    }

    /// Unique ProfileService component
    public MetaEntity profileServiceEntity { get { return GetGroup(MetaMatcher.ProfileService).GetSingleEntity(); } }
    /// Returns the unique ProfileService component.
    public ProfileServiceComponent profileService { get { return profileServiceEntity.profileService; } }
    /// <summary>
    /// Null-tests the group's single entity. Two ProfileService entities would make this throw
    /// instead.
    /// </summary>
    public bool hasProfileService { get { return profileServiceEntity != null; } }

    /// <summary>
    /// Puts the IProfileService on a new entity and returns that entity.
    /// </summary>
    public MetaEntity SetProfileService(IProfileService newInstance) {
        if (hasProfileService) {
            throw new Entitas.EntitasException("Could not set ProfileService!\n" + this + " already has an entity with ProfileServiceComponent!",
                "You should check if the context already has a profileServiceEntity before setting it or use context.ReplaceProfileService().");
        }
        var entity = CreateEntity();
        entity.AddProfileService(newInstance);
        return entity;
    }

    /// <summary>
    /// Replacing keeps the same entity for code that holds a reference to it.
    /// </summary>
    public void ReplaceProfileService(IProfileService newInstance) {
        var entity = profileServiceEntity;
        if (entity == null) {
            entity = SetProfileService(newInstance);
        } else {
            entity.ReplaceProfileService(newInstance);
        }
    }

    /// <summary>
    /// Throws if no profile service entity exists.
    /// </summary>
    public void RemoveProfileService() {
        profileServiceEntity.Destroy();
    }

    /// Unique SaveLoadService component
    public MetaEntity saveLoadServiceEntity { get { return GetGroup(MetaMatcher.SaveLoadService).GetSingleEntity(); } }
    /// Returns the unique SaveLoadService component.
    public SaveLoadServiceComponent saveLoadService { get { return saveLoadServiceEntity.saveLoadService; } }
    /// <summary>
    /// False when no save/load service is registered, and then saveLoadService cannot be read.
    /// </summary>
    public bool hasSaveLoadService { get { return saveLoadServiceEntity != null; } }

    /// <summary>
    /// Example: call Set, then Remove, then Set again. This succeeds, because Remove emptied the
    /// group.
    /// </summary>
    public MetaEntity SetSaveLoadService(ISaveLoadService newInstance) {
        if (hasSaveLoadService) {
            throw new Entitas.EntitasException("Could not set SaveLoadService!\n" + this + " already has an entity with SaveLoadServiceComponent!",
                "You should check if the context already has a saveLoadServiceEntity before setting it or use context.ReplaceSaveLoadService().");
        }
        var entity = CreateEntity();
        entity.AddSaveLoadService(newInstance);
        return entity;
    }

    /// <summary>
    /// With no entity it creates one through Set. Otherwise it swaps the ISaveLoadService component
    /// in place.
    /// </summary>
    public void ReplaceSaveLoadService(ISaveLoadService newInstance) {
        var entity = saveLoadServiceEntity;
        if (entity == null) {
            entity = SetSaveLoadService(newInstance);
        } else {
            entity.ReplaceSaveLoadService(newInstance);
        }
    }

    /// <summary>
    /// Removes the entity as a whole, not just its component.
    /// </summary>
    public void RemoveSaveLoadService() {
        saveLoadServiceEntity.Destroy();
    }

    /// Unique SoundService component
    public MetaEntity soundServiceEntity { get { return GetGroup(MetaMatcher.SoundService).GetSingleEntity(); } }
    /// Returns the unique SoundService component.
    public SoundService soundService { get { return soundServiceEntity.soundService; } }
    /// <summary>
    /// The soundService getter returns a component of type SoundService and needs this to be true.
    /// </summary>
    public bool hasSoundService { get { return soundServiceEntity != null; } }

    /// <summary>
    /// The parameter is named newService. The method throws when a sound service entity already
    /// exists.
    /// </summary>
    public MetaEntity SetSoundService(ISoundService newService) {
        if (hasSoundService) {
            throw new Entitas.EntitasException("Could not set SoundService!\n" + this + " already has an entity with SoundService!",
                "You should check if the context already has a soundServiceEntity before setting it or use context.ReplaceSoundService().");
        }
        var entity = CreateEntity();
        entity.AddSoundService(newService);
        return entity;
    }

    /// <summary>
    /// Either path leaves one entity carrying the sound service.
    /// </summary>
    public void ReplaceSoundService(ISoundService newService) {
        var entity = soundServiceEntity;
        if (entity == null) {
            entity = SetSoundService(newService);
        } else {
            entity.ReplaceSoundService(newService);
        }
    }

    /// <summary>
    /// Throws NullReferenceException on an empty group.
    /// </summary>
    public void RemoveSoundService() {
        soundServiceEntity.Destroy();
    }

    /// Unique UnityViewService component
    public MetaEntity unityViewServiceEntity { get { return GetGroup(MetaMatcher.UnityViewService).GetSingleEntity(); } }
    /// Returns the unique UnityViewService component.
    public UnityViewServiceComponent unityViewService { get { return unityViewServiceEntity.unityViewService; } }
    /// <summary>
    /// True only while exactly one entity holds UnityViewService.
    /// </summary>
    public bool hasUnityViewService { get { return unityViewServiceEntity != null; } }

    /// <summary>
    /// Creates the unity view service entity, and refuses if one already exists.
    /// </summary>
    public MetaEntity SetUnityViewService(IUnityViewService newInstance) {
        if (hasUnityViewService) {
            throw new Entitas.EntitasException("Could not set UnityViewService!\n" + this + " already has an entity with UnityViewServiceComponent!",
                "You should check if the context already has a unityViewServiceEntity before setting it or use context.ReplaceUnityViewService().");
        }
        var entity = CreateEntity();
        entity.AddUnityViewService(newInstance);
        return entity;
    }

    /// <summary>
    /// Unlike Set, an existing entity is updated rather than rejected.
    /// </summary>
    public void ReplaceUnityViewService(IUnityViewService newInstance) {
        var entity = unityViewServiceEntity;
        if (entity == null) {
            entity = SetUnityViewService(newInstance);
        } else {
            entity.ReplaceUnityViewService(newInstance);
        }
    }

    /// <summary>
    /// Destroys the unity view service entity, so later reads of unityViewService throw.
    /// </summary>
    public void RemoveUnityViewService() {
        unityViewServiceEntity.Destroy();
    }

    /// <summary>
    /// Passes 18 as the total component count, which equals the number of unique services declared
    /// in this class. Names and types come from MetaComponentsLookup, and 0 is the starting
    /// creation index.
    /// </summary>
    public MetaContext() : base(18, 0, new Entitas.ContextInfo("Meta", MetaComponentsLookup.componentNames, MetaComponentsLookup.componentTypes), (entity) => new Entitas.SafeAERC(entity)) {
    }
}
