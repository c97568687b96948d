/*
 * Holds the core context's single-instance components, each reached through the same accessor
 * shapes. For a valued component X, xEntity finds the holder through the cached group for X's
 * matcher, and x reads its component. hasX tests for a holder, SetX creates one and throws if one
 * already exists, ReplaceX creates or updates, and RemoveX destroys the holder entity. A flag
 * component gets an isX property instead, whose setter creates or destroys a dedicated entity. No
 * state is kept in fields: every answer comes from the context's groups at the moment of the call,
 * so changes made by any system or view are seen at once.
 */
using System.Collections.Generic;
using _Game.Scripts.Behaviour.avatar;

public sealed class CoreContext : Entitas.Context<CoreEntity> {

    /// <summary>
    /// Base arguments: the core component count, creation indexes starting at 0, the name "Core"
    /// with component names and types for debugging and error text, and one SafeAERC per entity.
    /// SafeAERC records each owner and throws when one owner retains twice or releases without
    /// having retained.
    /// </summary>
    public CoreContext() : base(CoreComponentsLookup.TotalComponents, 0, new Entitas.ContextInfo("Core", CoreComponentsLookup.componentNames, CoreComponentsLookup.componentTypes), (entity) => new Entitas.SafeAERC(entity)) {
    }

    /// <summary>
    /// Looks up the group for the Abandon matcher and takes its single entity; GetGroup builds the
    /// group once and then returns it cached. The result is null when no entity carries Abandon,
    /// and an exception is thrown when two do.
    /// </summary>
    public CoreEntity abandonEntity { get { return GetGroup(CoreMatcher.Abandon).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly, so with no Abandon entity this throws
    /// NullReferenceException; check hasAbandon first.
    /// </summary>
    public AbandonComponent abandon { get { return abandonEntity.abandon; } }
    public bool hasAbandon { get { return abandonEntity != null; } }

    /// <summary>
    /// Creates the holder and returns it, so the caller can add more components to it. While a
    /// holder exists it throws EntitasException instead of making a second one, which would break
    /// the single-entity lookup above.
    /// </summary>
    public CoreEntity SetAbandon(int newValue) {
        if (hasAbandon) {
            throw new Entitas.EntitasException("Could not set Abandon!\n" + this + " already has an entity with AbandonComponent!",
                "You should check if the context already has a abandonEntity before setting it or use context.ReplaceAbandon().");
        }
        var entity = CreateEntity();
        entity.AddAbandon(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update: with no holder it goes through SetAbandon; otherwise it replaces the value
    /// on the existing entity, which groups and collectors see as a change.
    /// </summary>
    public void ReplaceAbandon(int newValue) {
        var entity = abandonEntity;
        if (entity == null) {
            entity = SetAbandon(newValue);
        } else {
            entity.ReplaceAbandon(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole holder entity, not just the component, so anything else placed on it goes
    /// too; with no holder this throws NullReferenceException.
    /// </summary>
    public void RemoveAbandon() {
        abandonEntity.Destroy();
    }

    /// <summary>
    /// Holder of the single banner-ad priority string, or null. Like every lookup here, it asks the
    /// group on each call and caches nothing in this class.
    /// </summary>
    public CoreEntity bannerAdPriorityEntity { get { return GetGroup(CoreMatcher.BannerAdPriority).GetSingleEntity(); } }
    public BannerAdPriorityComponent bannerAdPriority { get { return bannerAdPriorityEntity.bannerAdPriority; } }
    public bool hasBannerAdPriority { get { return bannerAdPriorityEntity != null; } }

    /// <summary>
    /// The exception's second argument is the hint shown with it, which points callers to
    /// ReplaceBannerAdPriority.
    /// </summary>
    public CoreEntity SetBannerAdPriority(string newValue) {
        if (hasBannerAdPriority) {
            throw new Entitas.EntitasException("Could not set BannerAdPriority!\n" + this + " already has an entity with BannerAdPriorityComponent!",
                "You should check if the context already has a bannerAdPriorityEntity before setting it or use context.ReplaceBannerAdPriority().");
        }
        var entity = CreateEntity();
        entity.AddBannerAdPriority(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceBannerAdPriority("a") on an empty context creates the holder; a later
    /// ReplaceBannerAdPriority("b") updates that same entity, so bannerAdPriorityEntity stays a
    /// single entity.
    /// </summary>
    public void ReplaceBannerAdPriority(string newValue) {
        var entity = bannerAdPriorityEntity;
        if (entity == null) {
            entity = SetBannerAdPriority(newValue);
        } else {
            entity.ReplaceBannerAdPriority(newValue);
        }
    }

    /// <summary>
    /// Afterwards hasBannerAdPriority reads false, and bannerAdPriority throws until a new value is
    /// set.
    /// </summary>
    public void RemoveBannerAdPriority() {
        bannerAdPriorityEntity.Destroy();
    }

    /// <summary>
    /// Holder of the BuyAvatarRequest avatar ID, or null when none is set.
    /// </summary>
    public CoreEntity buyAvatarRequestEntity { get { return GetGroup(CoreMatcher.BuyAvatarRequest).GetSingleEntity(); } }
    public BuyAvatarRequestComponent buyAvatarRequest { get { return buyAvatarRequestEntity.buyAvatarRequest; } }
    public bool hasBuyAvatarRequest { get { return buyAvatarRequestEntity != null; } }

    /// <summary>
    /// Only one request can exist at a time: a second SetBuyAvatarRequest while one is held throws,
    /// so overwrite with ReplaceBuyAvatarRequest.
    /// </summary>
    public CoreEntity SetBuyAvatarRequest(int newAvatarID) {
        if (hasBuyAvatarRequest) {
            throw new Entitas.EntitasException("Could not set BuyAvatarRequest!\n" + this + " already has an entity with BuyAvatarRequestComponent!",
                "You should check if the context already has a buyAvatarRequestEntity before setting it or use context.ReplaceBuyAvatarRequest().");
        }
        var entity = CreateEntity();
        entity.AddBuyAvatarRequest(newAvatarID);
        return entity;
    }

    /// <summary>
    /// Example: with request 5 held, ReplaceBuyAvatarRequest(7) leaves one entity holding 7, not
    /// two requests.
    /// </summary>
    public void ReplaceBuyAvatarRequest(int newAvatarID) {
        var entity = buyAvatarRequestEntity;
        if (entity == null) {
            entity = SetBuyAvatarRequest(newAvatarID);
        } else {
            entity.ReplaceBuyAvatarRequest(newAvatarID);
        }
    }

    /// <summary>
    /// Guard with hasBuyAvatarRequest; calling this twice in a row throws on the second call.
    /// </summary>
    public void RemoveBuyAvatarRequest() {
        buyAvatarRequestEntity.Destroy();
    }

    /// <summary>
    /// Holder of the BuyAvatarSuccessful avatar ID. It sits on a separate entity from the request,
    /// so clearing one leaves the other in place.
    /// </summary>
    public CoreEntity buyAvatarSuccessfulEntity { get { return GetGroup(CoreMatcher.BuyAvatarSuccessful).GetSingleEntity(); } }
    public BuyAvatarSuccessfulComponent buyAvatarSuccessful { get { return buyAvatarSuccessfulEntity.buyAvatarSuccessful; } }
    public bool hasBuyAvatarSuccessful { get { return buyAvatarSuccessfulEntity != null; } }

    /// <summary>
    /// Throws if a success is already recorded; a second success must go through
    /// ReplaceBuyAvatarSuccessful or come after RemoveBuyAvatarSuccessful.
    /// </summary>
    public CoreEntity SetBuyAvatarSuccessful(int newAvatarID) {
        if (hasBuyAvatarSuccessful) {
            throw new Entitas.EntitasException("Could not set BuyAvatarSuccessful!\n" + this + " already has an entity with BuyAvatarSuccessfulComponent!",
                "You should check if the context already has a buyAvatarSuccessfulEntity before setting it or use context.ReplaceBuyAvatarSuccessful().");
        }
        var entity = CreateEntity();
        entity.AddBuyAvatarSuccessful(newAvatarID);
        return entity;
    }

    public void ReplaceBuyAvatarSuccessful(int newAvatarID) {
        var entity = buyAvatarSuccessfulEntity;
        if (entity == null) {
            entity = SetBuyAvatarSuccessful(newAvatarID);
        } else {
            entity.ReplaceBuyAvatarSuccessful(newAvatarID);
        }
    }

    public void RemoveBuyAvatarSuccessful() {
        buyAvatarSuccessfulEntity.Destroy();
    }

    /// <summary>
    /// Flag components carry no value, so the context gives an is-property in place of Set, Replace
    /// and Remove.
    /// </summary>
    public CoreEntity cardBackNotificationAllowedEntity { get { return GetGroup(CoreMatcher.CardBackNotificationAllowed).GetSingleEntity(); } }
    public bool isCardBackNotificationAllowed {
        get { return cardBackNotificationAllowedEntity != null; }
        // Acts only when the wanted state differs from the current one; setting true while a
        // holder exists, or false while none does, does nothing.
        set {
            var entity = cardBackNotificationAllowedEntity;
            if (value != (entity != null)) {
                if (value) {
                    // This isCardBackNotificationAllowed belongs to the new entity, a different
                    // member from this property, and adds the flag there. Its any-target event
                    // then reaches CardBackNotificationView, which turns the reminder toggle on.
                    CreateEntity().isCardBackNotificationAllowed = true;
                } else {
                    // Clearing destroys the holder; the view is not told, because its callback
                    // runs when the flag is added.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// CardBackPanelComponent is cleaned up with DestroyEntity, so this returns the holder only
    /// until the next cleanup pass.
    /// </summary>
    public CoreEntity cardBackPanelEntity { get { return GetGroup(CoreMatcher.CardBackPanel).GetSingleEntity(); } }
    public bool isCardBackPanel {
        get { return cardBackPanelEntity != null; }
        set {
            var entity = cardBackPanelEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Example: setting isCardBackPanel = true during a pass reads true for the
                    // rest of that pass and false once cleanup has destroyed the entity.
                    CreateEntity().isCardBackPanel = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the rewarded card-back index. Because it is cleaned up with DestroyEntity, it is
    /// null again after the pass that set it.
    /// </summary>
    public CoreEntity cardBackRewardedFromVideoEntity { get { return GetGroup(CoreMatcher.CardBackRewardedFromVideo).GetSingleEntity(); } }
    public CardBackRewardedFromVideoComponent cardBackRewardedFromVideo { get { return cardBackRewardedFromVideoEntity.cardBackRewardedFromVideo; } }
    public bool hasCardBackRewardedFromVideo { get { return cardBackRewardedFromVideoEntity != null; } }

    /// <summary>
    /// Example: SetCardBackRewardedFromVideo(3) creates the holder, and the event makes
    /// CardBackRewardedView show cardBackList[3]. Cleanup later destroys the entity, so a new Set
    /// can follow.
    /// </summary>
    public CoreEntity SetCardBackRewardedFromVideo(int newIndex) {
        if (hasCardBackRewardedFromVideo) {
            throw new Entitas.EntitasException("Could not set CardBackRewardedFromVideo!\n" + this + " already has an entity with CardBackRewardedFromVideoComponent!",
                "You should check if the context already has a cardBackRewardedFromVideoEntity before setting it or use context.ReplaceCardBackRewardedFromVideo().");
        }
        var entity = CreateEntity();
        entity.AddCardBackRewardedFromVideo(newIndex);
        return entity;
    }

    /// <summary>
    /// Before cleanup this updates the live holder; after cleanup it falls back to
    /// SetCardBackRewardedFromVideo and makes a new one.
    /// </summary>
    public void ReplaceCardBackRewardedFromVideo(int newIndex) {
        var entity = cardBackRewardedFromVideoEntity;
        if (entity == null) {
            entity = SetCardBackRewardedFromVideo(newIndex);
        } else {
            entity.ReplaceCardBackRewardedFromVideo(newIndex);
        }
    }

    /// <summary>
    /// Throws NullReferenceException once cleanup has already destroyed the holder.
    /// </summary>
    public void RemoveCardBackRewardedFromVideo() {
        cardBackRewardedFromVideoEntity.Destroy();
    }

    /// <summary>
    /// Holder of the request flag, destroyed by cleanup, so it exists only from the moment it is
    /// set until the next cleanup pass.
    /// </summary>
    public CoreEntity connectToGooglePleaseEntity { get { return GetGroup(CoreMatcher.ConnectToGooglePlease).GetSingleEntity(); } }
    public bool isConnectToGooglePlease {
        get { return connectToGooglePleaseEntity != null; }
        set {
            var entity = connectToGooglePleaseEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Adding the flag makes ConnectToGooglePleaseView open its panel. Because
                    // cleanup removes the entity, setting true in a later pass fires again instead
                    // of being skipped as already on.
                    CreateEntity().isConnectToGooglePlease = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the CurrentAvatar id, or null before one is set.
    /// </summary>
    public CoreEntity currentAvatarEntity { get { return GetGroup(CoreMatcher.CurrentAvatar).GetSingleEntity(); } }
    public CurrentAvatarComponent currentAvatar { get { return currentAvatarEntity.currentAvatar; } }
    public bool hasCurrentAvatar { get { return currentAvatarEntity != null; } }

    /// <summary>
    /// Throws EntitasException when an avatar is already set; code that may run twice should call
    /// ReplaceCurrentAvatar.
    /// </summary>
    public CoreEntity SetCurrentAvatar(int newId) {
        if (hasCurrentAvatar) {
            throw new Entitas.EntitasException("Could not set CurrentAvatar!\n" + this + " already has an entity with CurrentAvatarComponent!",
                "You should check if the context already has a currentAvatarEntity before setting it or use context.ReplaceCurrentAvatar().");
        }
        var entity = CreateEntity();
        entity.AddCurrentAvatar(newId);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceCurrentAvatar(2) followed by ReplaceCurrentAvatar(4) leaves one entity whose
    /// currentAvatar holds 4.
    /// </summary>
    public void ReplaceCurrentAvatar(int newId) {
        var entity = currentAvatarEntity;
        if (entity == null) {
            entity = SetCurrentAvatar(newId);
        } else {
            entity.ReplaceCurrentAvatar(newId);
        }
    }

    public void RemoveCurrentAvatar() {
        currentAvatarEntity.Destroy();
    }

    /// <summary>
    /// CardBackView is registered for CurrentCardBack changes and repaints the back of every hidden
    /// card when one arrives.
    /// </summary>
    public CoreEntity currentCardBackEntity { get { return GetGroup(CoreMatcher.CurrentCardBack).GetSingleEntity(); } }
    public CurrentCardBackComponent currentCardBack { get { return currentCardBackEntity.currentCardBack; } }
    public bool hasCurrentCardBack { get { return currentCardBackEntity != null; } }

    public CoreEntity SetCurrentCardBack(int newCardIndex) {
        if (hasCurrentCardBack) {
            throw new Entitas.EntitasException("Could not set CurrentCardBack!\n" + this + " already has an entity with CurrentCardBackComponent!",
                "You should check if the context already has a currentCardBackEntity before setting it or use context.ReplaceCurrentCardBack().");
        }
        var entity = CreateEntity();
        entity.AddCurrentCardBack(newCardIndex);
        return entity;
    }

    /// <summary>
    /// Replacing the index is what reaches CardBackView; on an empty context,
    /// ReplaceCurrentCardBack(0) first creates the holder through SetCurrentCardBack.
    /// </summary>
    public void ReplaceCurrentCardBack(int newCardIndex) {
        var entity = currentCardBackEntity;
        if (entity == null) {
            entity = SetCurrentCardBack(newCardIndex);
        } else {
            entity.ReplaceCurrentCardBack(newCardIndex);
        }
    }

    /// <summary>
    /// Afterwards currentCardBack throws until a new index is set.
    /// </summary>
    public void RemoveCurrentCardBack() {
        currentCardBackEntity.Destroy();
    }

    public CoreEntity deltaTimeEntity { get { return GetGroup(CoreMatcher.DeltaTime).GetSingleEntity(); } }
    /// <summary>
    /// The change-turn timer systems read deltaTime.value on each triggered run; if DeltaTime was
    /// never set, this getter throws NullReferenceException there.
    /// </summary>
    public DeltaTimeComponent deltaTime { get { return deltaTimeEntity.deltaTime; } }
    public bool hasDeltaTime { get { return deltaTimeEntity != null; } }

    /// <summary>
    /// Holds one float; SetDeltaTime after the first call throws, so repeated updates must use
    /// ReplaceDeltaTime.
    /// </summary>
    public CoreEntity SetDeltaTime(float newValue) {
        if (hasDeltaTime) {
            throw new Entitas.EntitasException("Could not set DeltaTime!\n" + this + " already has an entity with DeltaTimeComponent!",
                "You should check if the context already has a deltaTimeEntity before setting it or use context.ReplaceDeltaTime().");
        }
        var entity = CreateEntity();
        entity.AddDeltaTime(newValue);
        return entity;
    }

    /// <summary>
    /// Example of its use: a change-turn timer at 0.9 plus a delta of 0.2 gives 1.1, past the
    /// one-second limit, so the timer is removed and the turn may change. A delta of 0.05 would
    /// give 0.95 and need another pass.
    /// </summary>
    public void ReplaceDeltaTime(float newValue) {
        var entity = deltaTimeEntity;
        if (entity == null) {
            entity = SetDeltaTime(newValue);
        } else {
            entity.ReplaceDeltaTime(newValue);
        }
    }

    /// <summary>
    /// With DeltaTime gone, the first timer system that reads it throws.
    /// </summary>
    public void RemoveDeltaTime() {
        deltaTimeEntity.Destroy();
    }

    /// <summary>
    /// Holder of the FriendPlayWithFriendNumber number. It is a separate entity from
    /// MyPlayWithFriendNumber, so each is set and cleared independently.
    /// </summary>
    public CoreEntity friendPlayWithFriendNumberEntity { get { return GetGroup(CoreMatcher.FriendPlayWithFriendNumber).GetSingleEntity(); } }
    public FriendPlayWithFriendNumberComponent friendPlayWithFriendNumber { get { return friendPlayWithFriendNumberEntity.friendPlayWithFriendNumber; } }
    public bool hasFriendPlayWithFriendNumber { get { return friendPlayWithFriendNumberEntity != null; } }

    /// <summary>
    /// Throws if a number is already held; overwrite it with ReplaceFriendPlayWithFriendNumber.
    /// </summary>
    public CoreEntity SetFriendPlayWithFriendNumber(int newNumber) {
        if (hasFriendPlayWithFriendNumber) {
            throw new Entitas.EntitasException("Could not set FriendPlayWithFriendNumber!\n" + this + " already has an entity with FriendPlayWithFriendNumberComponent!",
                "You should check if the context already has a friendPlayWithFriendNumberEntity before setting it or use context.ReplaceFriendPlayWithFriendNumber().");
        }
        var entity = CreateEntity();
        entity.AddFriendPlayWithFriendNumber(newNumber);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceFriendPlayWithFriendNumber(1234) on an empty context creates the holder with
    /// 1234; a second call changes that same entity.
    /// </summary>
    public void ReplaceFriendPlayWithFriendNumber(int newNumber) {
        var entity = friendPlayWithFriendNumberEntity;
        if (entity == null) {
            entity = SetFriendPlayWithFriendNumber(newNumber);
        } else {
            entity.ReplaceFriendPlayWithFriendNumber(newNumber);
        }
    }

    public void RemoveFriendPlayWithFriendNumber() {
        friendPlayWithFriendNumberEntity.Destroy();
    }

    public CoreEntity googleAuthenticatedEntity { get { return GetGroup(CoreMatcher.GoogleAuthenticated).GetSingleEntity(); } }
    /// <summary>
    /// Worked out on each call from the group: true while an entity carries the flag, false
    /// otherwise. Nothing is stored in the context itself.
    /// </summary>
    public bool isGoogleAuthenticated {
        get { return googleAuthenticatedEntity != null; }
        set {
            var entity = googleAuthenticatedEntity;
            if (value != (entity != null)) {
                // Turning on creates a fresh entity rather than tagging an existing one, so
                // through this setter the flag never lands on an entity that holds other core
                // values.
                if (value) {
                    CreateEntity().isGoogleAuthenticated = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the InstagramClicked string value, or null.
    /// </summary>
    public CoreEntity instagramClickedEntity { get { return GetGroup(CoreMatcher.InstagramClicked).GetSingleEntity(); } }
    public InstagramClickedComponent instagramClicked { get { return instagramClickedEntity.instagramClicked; } }
    public bool hasInstagramClicked { get { return instagramClickedEntity != null; } }

    /// <summary>
    /// While a value is held, a second SetInstagramClicked throws, so repeated updates should use
    /// ReplaceInstagramClicked.
    /// </summary>
    public CoreEntity SetInstagramClicked(string newValue) {
        if (hasInstagramClicked) {
            throw new Entitas.EntitasException("Could not set InstagramClicked!\n" + this + " already has an entity with InstagramClickedComponent!",
                "You should check if the context already has a instagramClickedEntity before setting it or use context.ReplaceInstagramClicked().");
        }
        var entity = CreateEntity();
        entity.AddInstagramClicked(newValue);
        return entity;
    }

    public void ReplaceInstagramClicked(string newValue) {
        var entity = instagramClickedEntity;
        if (entity == null) {
            entity = SetInstagramClicked(newValue);
        } else {
            entity.ReplaceInstagramClicked(newValue);
        }
    }

    /// <summary>
    /// Destroying the holder lets a later SetInstagramClicked succeed again.
    /// </summary>
    public void RemoveInstagramClicked() {
        instagramClickedEntity.Destroy();
    }

    public CoreEntity internetAvailableEntity { get { return GetGroup(CoreMatcher.InternetAvailable).GetSingleEntity(); } }
    /// <summary>
    /// Separate from isNoInternet: nothing here touches that flag, so both can read true at once,
    /// or both false.
    /// </summary>
    public bool isInternetAvailable {
        get { return internetAvailableEntity != null; }
        set {
            var entity = internetAvailableEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isInternetAvailable = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity mainMenuCoreEntity { get { return GetGroup(CoreMatcher.MainMenuCore).GetSingleEntity(); } }
    /// <summary>
    /// MainMenuCore flag. Assigning true twice creates only one entity, because the second
    /// assignment finds the holder and does nothing.
    /// </summary>
    public bool isMainMenuCore {
        get { return mainMenuCoreEntity != null; }
        set {
            var entity = mainMenuCoreEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMainMenuCore = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity manualChangeTurnEntity { get { return GetGroup(CoreMatcher.ManualChangeTurn).GetSingleEntity(); } }
    /// <summary>
    /// Example: isManualChangeTurn = true and then = false creates one entity and destroys it; a
    /// second assignment of false does nothing.
    /// </summary>
    public bool isManualChangeTurn {
        get { return manualChangeTurnEntity != null; }
        set {
            var entity = manualChangeTurnEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isManualChangeTurn = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity matchMakingTimerEntity { get { return GetGroup(CoreMatcher.MatchMakingTimer).GetSingleEntity(); } }
    /// <summary>
    /// The component type here is MatchMakingTimer itself, without a Component suffix, so error
    /// text names it that way.
    /// </summary>
    public MatchMakingTimer matchMakingTimer { get { return matchMakingTimerEntity.matchMakingTimer; } }
    public bool hasMatchMakingTimer { get { return matchMakingTimerEntity != null; } }

    public CoreEntity SetMatchMakingTimer(float newValue) {
        if (hasMatchMakingTimer) {
            throw new Entitas.EntitasException("Could not set MatchMakingTimer!\n" + this + " already has an entity with MatchMakingTimer!",
                "You should check if the context already has a matchMakingTimerEntity before setting it or use context.ReplaceMatchMakingTimer().");
        }
        var entity = CreateEntity();
        entity.AddMatchMakingTimer(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceMatchMakingTimer(0f) creates the holder; a later
    /// ReplaceMatchMakingTimer(0.5f) updates it in place instead of adding a second timer.
    /// </summary>
    public void ReplaceMatchMakingTimer(float newValue) {
        var entity = matchMakingTimerEntity;
        if (entity == null) {
            entity = SetMatchMakingTimer(newValue);
        } else {
            entity.ReplaceMatchMakingTimer(newValue);
        }
    }

    /// <summary>
    /// Stops the timer by destroying its entity; hasMatchMakingTimer then reads false.
    /// </summary>
    public void RemoveMatchMakingTimer() {
        matchMakingTimerEntity.Destroy();
    }

    public CoreEntity musicEnableEntity { get { return GetGroup(CoreMatcher.MusicEnable).GetSingleEntity(); } }
    /// <summary>
    /// MusicEnable is independent of isSfxSoundEnable; switching one leaves the other as it is.
    /// </summary>
    public bool isMusicEnable {
        get { return musicEnableEntity != null; }
        set {
            var entity = musicEnableEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMusicEnable = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity muteChatEntity { get { return GetGroup(CoreMatcher.MuteChat).GetSingleEntity(); } }
    /// <summary>
    /// MuteChat flag, held on its own entity while true.
    /// </summary>
    public bool isMuteChat {
        get { return muteChatEntity != null; }
        set {
            var entity = muteChatEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMuteChat = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the MyInstagram string, kept on a different entity from OpponentInstagram.
    /// </summary>
    public CoreEntity myInstagramEntity { get { return GetGroup(CoreMatcher.MyInstagram).GetSingleEntity(); } }
    public MyInstagramComponent myInstagram { get { return myInstagramEntity.myInstagram; } }
    public bool hasMyInstagram { get { return myInstagramEntity != null; } }

    public CoreEntity SetMyInstagram(string newValue) {
        if (hasMyInstagram) {
            throw new Entitas.EntitasException("Could not set MyInstagram!\n" + this + " already has an entity with MyInstagramComponent!",
                "You should check if the context already has a myInstagramEntity before setting it or use context.ReplaceMyInstagram().");
        }
        var entity = CreateEntity();
        entity.AddMyInstagram(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update, so this is the call to use when the value may already be set.
    /// </summary>
    public void ReplaceMyInstagram(string newValue) {
        var entity = myInstagramEntity;
        if (entity == null) {
            entity = SetMyInstagram(newValue);
        } else {
            entity.ReplaceMyInstagram(newValue);
        }
    }

    public void RemoveMyInstagram() {
        myInstagramEntity.Destroy();
    }

    /// <summary>
    /// Holder of the MyPlayWithFriendNumber number, or null.
    /// </summary>
    public CoreEntity myPlayWithFriendNumberEntity { get { return GetGroup(CoreMatcher.MyPlayWithFriendNumber).GetSingleEntity(); } }
    public MyPlayWithFriendNumberComponent myPlayWithFriendNumber { get { return myPlayWithFriendNumberEntity.myPlayWithFriendNumber; } }
    public bool hasMyPlayWithFriendNumber { get { return myPlayWithFriendNumberEntity != null; } }

    public CoreEntity SetMyPlayWithFriendNumber(int newNumber) {
        if (hasMyPlayWithFriendNumber) {
            throw new Entitas.EntitasException("Could not set MyPlayWithFriendNumber!\n" + this + " already has an entity with MyPlayWithFriendNumberComponent!",
                "You should check if the context already has a myPlayWithFriendNumberEntity before setting it or use context.ReplaceMyPlayWithFriendNumber().");
        }
        var entity = CreateEntity();
        entity.AddMyPlayWithFriendNumber(newNumber);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceMyPlayWithFriendNumber(42) followed by ReplaceMyPlayWithFriendNumber(43)
    /// leaves one holder with 43.
    /// </summary>
    public void ReplaceMyPlayWithFriendNumber(int newNumber) {
        var entity = myPlayWithFriendNumberEntity;
        if (entity == null) {
            entity = SetMyPlayWithFriendNumber(newNumber);
        } else {
            entity.ReplaceMyPlayWithFriendNumber(newNumber);
        }
    }

    /// <summary>
    /// Clears the number by destroying its holder; throws if none is set.
    /// </summary>
    public void RemoveMyPlayWithFriendNumber() {
        myPlayWithFriendNumberEntity.Destroy();
    }

    public CoreEntity myProfilePublicEntity { get { return GetGroup(CoreMatcher.MyProfilePublic).GetSingleEntity(); } }
    /// <summary>
    /// MyProfilePublic flag; it and isOpponentProfilePublic sit on separate entities and change
    /// independently.
    /// </summary>
    public bool isMyProfilePublic {
        get { return myProfilePublicEntity != null; }
        set {
            var entity = myProfilePublicEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMyProfilePublic = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity myStateEntity { get { return GetGroup(CoreMatcher.MyState).GetSingleEntity(); } }
    /// <summary>
    /// Reads the StatesEnum value held for MyState; throws NullReferenceException before any state
    /// is set.
    /// </summary>
    public MyStateComponent myState { get { return myStateEntity.myState; } }
    public bool hasMyState { get { return myStateEntity != null; } }

    /// <summary>
    /// Stores a StatesEnum value; throws if a state is already held, so later state changes go
    /// through ReplaceMyState.
    /// </summary>
    public CoreEntity SetMyState(StatesEnum newValue) {
        if (hasMyState) {
            throw new Entitas.EntitasException("Could not set MyState!\n" + this + " already has an entity with MyStateComponent!",
                "You should check if the context already has a myStateEntity before setting it or use context.ReplaceMyState().");
        }
        var entity = CreateEntity();
        entity.AddMyState(newValue);
        return entity;
    }

    /// <summary>
    /// The usual way to move MyState to a new StatesEnum value; it creates the holder on first use.
    /// </summary>
    public void ReplaceMyState(StatesEnum newValue) {
        var entity = myStateEntity;
        if (entity == null) {
            entity = SetMyState(newValue);
        } else {
            entity.ReplaceMyState(newValue);
        }
    }

    public void RemoveMyState() {
        myStateEntity.Destroy();
    }

    /// <summary>
    /// Holder of the MyTelegram string, separate from OpponentTelegram's entity.
    /// </summary>
    public CoreEntity myTelegramEntity { get { return GetGroup(CoreMatcher.MyTelegram).GetSingleEntity(); } }
    public MyTelegramComponent myTelegram { get { return myTelegramEntity.myTelegram; } }
    public bool hasMyTelegram { get { return myTelegramEntity != null; } }

    public CoreEntity SetMyTelegram(string newValue) {
        if (hasMyTelegram) {
            throw new Entitas.EntitasException("Could not set MyTelegram!\n" + this + " already has an entity with MyTelegramComponent!",
                "You should check if the context already has a myTelegramEntity before setting it or use context.ReplaceMyTelegram().");
        }
        var entity = CreateEntity();
        entity.AddMyTelegram(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceMyTelegram("x") on an empty context creates the holder; a second call
    /// changes its value on that same entity.
    /// </summary>
    public void ReplaceMyTelegram(string newValue) {
        var entity = myTelegramEntity;
        if (entity == null) {
            entity = SetMyTelegram(newValue);
        } else {
            entity.ReplaceMyTelegram(newValue);
        }
    }

    public void RemoveMyTelegram() {
        myTelegramEntity.Destroy();
    }

    public CoreEntity myWinsEntity { get { return GetGroup(CoreMatcher.MyWins).GetSingleEntity(); } }
    /// <summary>
    /// Throws before MyWins is first set, so code that adds a win must check hasMyWins first.
    /// </summary>
    public MyWinsComponent myWins { get { return myWinsEntity.myWins; } }
    public bool hasMyWins { get { return myWinsEntity != null; } }

    public CoreEntity SetMyWins(int newValue) {
        if (hasMyWins) {
            throw new Entitas.EntitasException("Could not set MyWins!\n" + this + " already has an entity with MyWinsComponent!",
                "You should check if the context already has a myWinsEntity before setting it or use context.ReplaceMyWins().");
        }
        var entity = CreateEntity();
        entity.AddMyWins(newValue);
        return entity;
    }

    /// <summary>
    /// Example: with myWins.value at 3, ReplaceMyWins(myWins.value + 1) stores 4 on the same
    /// entity.
    /// </summary>
    public void ReplaceMyWins(int newValue) {
        var entity = myWinsEntity;
        if (entity == null) {
            entity = SetMyWins(newValue);
        } else {
            entity.ReplaceMyWins(newValue);
        }
    }

    /// <summary>
    /// After removal, the count can start again only through SetMyWins or ReplaceMyWins.
    /// </summary>
    public void RemoveMyWins() {
        myWinsEntity.Destroy();
    }

    public CoreEntity noInternetEntity { get { return GetGroup(CoreMatcher.NoInternet).GetSingleEntity(); } }
    /// <summary>
    /// NoInternet flag, held apart from InternetAvailable; the code here does not keep the two
    /// opposite.
    /// </summary>
    public bool isNoInternet {
        get { return noInternetEntity != null; }
        set {
            var entity = noInternetEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNoInternet = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity offlineGameClickedEntity { get { return GetGroup(CoreMatcher.OfflineGameClicked).GetSingleEntity(); } }
    /// <summary>
    /// OfflineGameClicked flag, held on its own entity.
    /// </summary>
    public bool isOfflineGameClicked {
        get { return offlineGameClickedEntity != null; }
        set {
            var entity = offlineGameClickedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isOfflineGameClicked = true;
                } else {
                    // Turning it off destroys that entity, so the flag can be set again later.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the OnlineRandomSeed seed, or null before one is set.
    /// </summary>
    public CoreEntity onlineRandomSeedEntity { get { return GetGroup(CoreMatcher.OnlineRandomSeed).GetSingleEntity(); } }
    public OnlineRandomSeedComponent onlineRandomSeed { get { return onlineRandomSeedEntity.onlineRandomSeed; } }
    public bool hasOnlineRandomSeed { get { return onlineRandomSeedEntity != null; } }

    /// <summary>
    /// Only one seed can be held; setting another while one exists throws, so a new seed needs
    /// ReplaceOnlineRandomSeed or an earlier remove.
    /// </summary>
    public CoreEntity SetOnlineRandomSeed(int newSeed) {
        if (hasOnlineRandomSeed) {
            throw new Entitas.EntitasException("Could not set OnlineRandomSeed!\n" + this + " already has an entity with OnlineRandomSeedComponent!",
                "You should check if the context already has a onlineRandomSeedEntity before setting it or use context.ReplaceOnlineRandomSeed().");
        }
        var entity = CreateEntity();
        entity.AddOnlineRandomSeed(newSeed);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOnlineRandomSeed(17) on an empty context creates the holder with seed 17; a
    /// later ReplaceOnlineRandomSeed(99) changes it in place.
    /// </summary>
    public void ReplaceOnlineRandomSeed(int newSeed) {
        var entity = onlineRandomSeedEntity;
        if (entity == null) {
            entity = SetOnlineRandomSeed(newSeed);
        } else {
            entity.ReplaceOnlineRandomSeed(newSeed);
        }
    }

    public void RemoveOnlineRandomSeed() {
        onlineRandomSeedEntity.Destroy();
    }

    /// <summary>
    /// Holder of the OpponentAvatar id, separate from the CurrentAvatar entity.
    /// </summary>
    public CoreEntity opponentAvatarEntity { get { return GetGroup(CoreMatcher.OpponentAvatar).GetSingleEntity(); } }
    public OpponentAvatarComponent opponentAvatar { get { return opponentAvatarEntity.opponentAvatar; } }
    public bool hasOpponentAvatar { get { return opponentAvatarEntity != null; } }

    public CoreEntity SetOpponentAvatar(int newId) {
        if (hasOpponentAvatar) {
            throw new Entitas.EntitasException("Could not set OpponentAvatar!\n" + this + " already has an entity with OpponentAvatarComponent!",
                "You should check if the context already has a opponentAvatarEntity before setting it or use context.ReplaceOpponentAvatar().");
        }
        var entity = CreateEntity();
        entity.AddOpponentAvatar(newId);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOpponentAvatar(6) leaves opponentAvatar holding 6, whether or not a holder
    /// existed before.
    /// </summary>
    public void ReplaceOpponentAvatar(int newId) {
        var entity = opponentAvatarEntity;
        if (entity == null) {
            entity = SetOpponentAvatar(newId);
        } else {
            entity.ReplaceOpponentAvatar(newId);
        }
    }

    public void RemoveOpponentAvatar() {
        opponentAvatarEntity.Destroy();
    }

    /// <summary>
    /// CardBackView also listens for OpponentCardBack changes and repaints the backs of hidden
    /// cards when one arrives.
    /// </summary>
    public CoreEntity opponentCardBackEntity { get { return GetGroup(CoreMatcher.OpponentCardBack).GetSingleEntity(); } }
    public OpponentCardBackComponent opponentCardBack { get { return opponentCardBackEntity.opponentCardBack; } }
    public bool hasOpponentCardBack { get { return opponentCardBackEntity != null; } }

    public CoreEntity SetOpponentCardBack(int newCardBackIndex) {
        if (hasOpponentCardBack) {
            throw new Entitas.EntitasException("Could not set OpponentCardBack!\n" + this + " already has an entity with OpponentCardBackComponent!",
                "You should check if the context already has a opponentCardBackEntity before setting it or use context.ReplaceOpponentCardBack().");
        }
        var entity = CreateEntity();
        entity.AddOpponentCardBack(newCardBackIndex);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOpponentCardBack(2) creates or updates the holder with index 2, and that
    /// change reaches CardBackView.
    /// </summary>
    public void ReplaceOpponentCardBack(int newCardBackIndex) {
        var entity = opponentCardBackEntity;
        if (entity == null) {
            entity = SetOpponentCardBack(newCardBackIndex);
        } else {
            entity.ReplaceOpponentCardBack(newCardBackIndex);
        }
    }

    public void RemoveOpponentCardBack() {
        opponentCardBackEntity.Destroy();
    }

    /// <summary>
    /// Holder of the OpponentInstagram string, or null.
    /// </summary>
    public CoreEntity opponentInstagramEntity { get { return GetGroup(CoreMatcher.OpponentInstagram).GetSingleEntity(); } }
    public OpponentInstagramComponent opponentInstagram { get { return opponentInstagramEntity.opponentInstagram; } }
    public bool hasOpponentInstagram { get { return opponentInstagramEntity != null; } }

    public CoreEntity SetOpponentInstagram(string newValue) {
        if (hasOpponentInstagram) {
            throw new Entitas.EntitasException("Could not set OpponentInstagram!\n" + this + " already has an entity with OpponentInstagramComponent!",
                "You should check if the context already has a opponentInstagramEntity before setting it or use context.ReplaceOpponentInstagram().");
        }
        var entity = CreateEntity();
        entity.AddOpponentInstagram(newValue);
        return entity;
    }

    public void ReplaceOpponentInstagram(string newValue) {
        var entity = opponentInstagramEntity;
        if (entity == null) {
            entity = SetOpponentInstagram(newValue);
        } else {
            entity.ReplaceOpponentInstagram(newValue);
        }
    }

    public void RemoveOpponentInstagram() {
        opponentInstagramEntity.Destroy();
    }

    public CoreEntity opponentNameEntity { get { return GetGroup(CoreMatcher.OpponentName).GetSingleEntity(); } }
    /// <summary>
    /// Reads the opponent's name string; throws when no name is set, so guard with hasOpponentName.
    /// </summary>
    public OpponentNameComponent opponentName { get { return opponentNameEntity.opponentName; } }
    public bool hasOpponentName { get { return opponentNameEntity != null; } }

    public CoreEntity SetOpponentName(string newValue) {
        if (hasOpponentName) {
            throw new Entitas.EntitasException("Could not set OpponentName!\n" + this + " already has an entity with OpponentNameComponent!",
                "You should check if the context already has a opponentNameEntity before setting it or use context.ReplaceOpponentName().");
        }
        var entity = CreateEntity();
        entity.AddOpponentName(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOpponentName("B") on an empty context creates the holder; the next
    /// ReplaceOpponentName changes that same entity.
    /// </summary>
    public void ReplaceOpponentName(string newValue) {
        var entity = opponentNameEntity;
        if (entity == null) {
            entity = SetOpponentName(newValue);
        } else {
            entity.ReplaceOpponentName(newValue);
        }
    }

    public void RemoveOpponentName() {
        opponentNameEntity.Destroy();
    }

    public CoreEntity opponentProfilePublicEntity { get { return GetGroup(CoreMatcher.OpponentProfilePublic).GetSingleEntity(); } }
    /// <summary>
    /// OpponentProfilePublic flag, independent of isMyProfilePublic.
    /// </summary>
    public bool isOpponentProfilePublic {
        get { return opponentProfilePublicEntity != null; }
        set {
            var entity = opponentProfilePublicEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isOpponentProfilePublic = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the StatesEnum value for OpponentState. It is a different entity from MyState, so
    /// the two states change separately.
    /// </summary>
    public CoreEntity opponentStateEntity { get { return GetGroup(CoreMatcher.OpponentState).GetSingleEntity(); } }
    public OpponentStateComponent opponentState { get { return opponentStateEntity.opponentState; } }
    public bool hasOpponentState { get { return opponentStateEntity != null; } }

    public CoreEntity SetOpponentState(StatesEnum newValue) {
        if (hasOpponentState) {
            throw new Entitas.EntitasException("Could not set OpponentState!\n" + this + " already has an entity with OpponentStateComponent!",
                "You should check if the context already has a opponentStateEntity before setting it or use context.ReplaceOpponentState().");
        }
        var entity = CreateEntity();
        entity.AddOpponentState(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update for OpponentState with a StatesEnum value.
    /// </summary>
    public void ReplaceOpponentState(StatesEnum newValue) {
        var entity = opponentStateEntity;
        if (entity == null) {
            entity = SetOpponentState(newValue);
        } else {
            entity.ReplaceOpponentState(newValue);
        }
    }

    public void RemoveOpponentState() {
        opponentStateEntity.Destroy();
    }

    /// <summary>
    /// Holder of the OpponentTelegram string, or null.
    /// </summary>
    public CoreEntity opponentTelegramEntity { get { return GetGroup(CoreMatcher.OpponentTelegram).GetSingleEntity(); } }
    public OpponentTelegramComponent opponentTelegram { get { return opponentTelegramEntity.opponentTelegram; } }
    public bool hasOpponentTelegram { get { return opponentTelegramEntity != null; } }

    public CoreEntity SetOpponentTelegram(string newValue) {
        if (hasOpponentTelegram) {
            throw new Entitas.EntitasException("Could not set OpponentTelegram!\n" + this + " already has an entity with OpponentTelegramComponent!",
                "You should check if the context already has a opponentTelegramEntity before setting it or use context.ReplaceOpponentTelegram().");
        }
        var entity = CreateEntity();
        entity.AddOpponentTelegram(newValue);
        return entity;
    }

    public void ReplaceOpponentTelegram(string newValue) {
        var entity = opponentTelegramEntity;
        if (entity == null) {
            entity = SetOpponentTelegram(newValue);
        } else {
            entity.ReplaceOpponentTelegram(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; throws NullReferenceException when none exists.
    /// </summary>
    public void RemoveOpponentTelegram() {
        opponentTelegramEntity.Destroy();
    }

    public CoreEntity opponentWinsEntity { get { return GetGroup(CoreMatcher.OpponentWins).GetSingleEntity(); } }
    /// <summary>
    /// Throws before OpponentWins is first set; check hasOpponentWins first.
    /// </summary>
    public OpponentWinsComponent opponentWins { get { return opponentWinsEntity.opponentWins; } }
    public bool hasOpponentWins { get { return opponentWinsEntity != null; } }

    public CoreEntity SetOpponentWins(int newValue) {
        if (hasOpponentWins) {
            throw new Entitas.EntitasException("Could not set OpponentWins!\n" + this + " already has an entity with OpponentWinsComponent!",
                "You should check if the context already has a opponentWinsEntity before setting it or use context.ReplaceOpponentWins().");
        }
        var entity = CreateEntity();
        entity.AddOpponentWins(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOpponentWins(0) on an empty context creates the holder with 0; a later
    /// ReplaceOpponentWins(1) updates it.
    /// </summary>
    public void ReplaceOpponentWins(int newValue) {
        var entity = opponentWinsEntity;
        if (entity == null) {
            entity = SetOpponentWins(newValue);
        } else {
            entity.ReplaceOpponentWins(newValue);
        }
    }

    public void RemoveOpponentWins() {
        opponentWinsEntity.Destroy();
    }

    public CoreEntity ownedAvatarsEntity { get { return GetGroup(CoreMatcher.OwnedAvatars).GetSingleEntity(); } }
    /// <summary>
    /// Reads the OwnedAvatars string as stored; nothing here parses it.
    /// </summary>
    public OwnedAvatarsComponent ownedAvatars { get { return ownedAvatarsEntity.ownedAvatars; } }
    public bool hasOwnedAvatars { get { return ownedAvatarsEntity != null; } }

    public CoreEntity SetOwnedAvatars(string newValue) {
        if (hasOwnedAvatars) {
            throw new Entitas.EntitasException("Could not set OwnedAvatars!\n" + this + " already has an entity with OwnedAvatarsComponent!",
                "You should check if the context already has a ownedAvatarsEntity before setting it or use context.ReplaceOwnedAvatars().");
        }
        var entity = CreateEntity();
        entity.AddOwnedAvatars(newValue);
        return entity;
    }

    /// <summary>
    /// Replaces the whole string each time, so adding one avatar means writing the full new string.
    /// </summary>
    public void ReplaceOwnedAvatars(string newValue) {
        var entity = ownedAvatarsEntity;
        if (entity == null) {
            entity = SetOwnedAvatars(newValue);
        } else {
            entity.ReplaceOwnedAvatars(newValue);
        }
    }

    public void RemoveOwnedAvatars() {
        ownedAvatarsEntity.Destroy();
    }

    /// <summary>
    /// Holder of the OwnedCardBack string, or null.
    /// </summary>
    public CoreEntity ownedCardBackEntity { get { return GetGroup(CoreMatcher.OwnedCardBack).GetSingleEntity(); } }
    public OwnedCardBackComponent ownedCardBack { get { return ownedCardBackEntity.ownedCardBack; } }
    public bool hasOwnedCardBack { get { return ownedCardBackEntity != null; } }

    /// <summary>
    /// The parameter is named newOwnedCardIndexes, but the value is a single string, not a list.
    /// </summary>
    public CoreEntity SetOwnedCardBack(string newOwnedCardIndexes) {
        if (hasOwnedCardBack) {
            throw new Entitas.EntitasException("Could not set OwnedCardBack!\n" + this + " already has an entity with OwnedCardBackComponent!",
                "You should check if the context already has a ownedCardBackEntity before setting it or use context.ReplaceOwnedCardBack().");
        }
        var entity = CreateEntity();
        entity.AddOwnedCardBack(newOwnedCardIndexes);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceOwnedCardBack(s) overwrites the whole stored string with s; nothing is
    /// appended.
    /// </summary>
    public void ReplaceOwnedCardBack(string newOwnedCardIndexes) {
        var entity = ownedCardBackEntity;
        if (entity == null) {
            entity = SetOwnedCardBack(newOwnedCardIndexes);
        } else {
            entity.ReplaceOwnedCardBack(newOwnedCardIndexes);
        }
    }

    public void RemoveOwnedCardBack() {
        ownedCardBackEntity.Destroy();
    }

    public CoreEntity playBannerAdEntity { get { return GetGroup(CoreMatcher.PlayBannerAd).GetSingleEntity(); } }
    /// <summary>
    /// Reads the PlayBannerAd delay; throws when none is held.
    /// </summary>
    public PlayBannerAdComponent playBannerAd { get { return playBannerAdEntity.playBannerAd; } }
    public bool hasPlayBannerAd { get { return playBannerAdEntity != null; } }

    /// <summary>
    /// Stores an int delay; a second SetPlayBannerAd while one is held throws.
    /// </summary>
    public CoreEntity SetPlayBannerAd(int newDelay) {
        if (hasPlayBannerAd) {
            throw new Entitas.EntitasException("Could not set PlayBannerAd!\n" + this + " already has an entity with PlayBannerAdComponent!",
                "You should check if the context already has a playBannerAdEntity before setting it or use context.ReplacePlayBannerAd().");
        }
        var entity = CreateEntity();
        entity.AddPlayBannerAd(newDelay);
        return entity;
    }

    /// <summary>
    /// Create-or-update, so a new delay overwrites the held one instead of throwing.
    /// </summary>
    public void ReplacePlayBannerAd(int newDelay) {
        var entity = playBannerAdEntity;
        if (entity == null) {
            entity = SetPlayBannerAd(newDelay);
        } else {
            entity.ReplacePlayBannerAd(newDelay);
        }
    }

    public void RemovePlayBannerAd() {
        playBannerAdEntity.Destroy();
    }

    public CoreEntity playerNameEntity { get { return GetGroup(CoreMatcher.PlayerName).GetSingleEntity(); } }
    /// <summary>
    /// Throws before PlayerName is first set; check hasPlayerName first.
    /// </summary>
    public PlayerNameComponent playerName { get { return playerNameEntity.playerName; } }
    public bool hasPlayerName { get { return playerNameEntity != null; } }

    public CoreEntity SetPlayerName(string newValue) {
        if (hasPlayerName) {
            throw new Entitas.EntitasException("Could not set PlayerName!\n" + this + " already has an entity with PlayerNameComponent!",
                "You should check if the context already has a playerNameEntity before setting it or use context.ReplacePlayerName().");
        }
        var entity = CreateEntity();
        entity.AddPlayerName(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplacePlayerName("A") followed by ReplacePlayerName("C") leaves one holder with
    /// "C".
    /// </summary>
    public void ReplacePlayerName(string newValue) {
        var entity = playerNameEntity;
        if (entity == null) {
            entity = SetPlayerName(newValue);
        } else {
            entity.ReplacePlayerName(newValue);
        }
    }

    public void RemovePlayerName() {
        playerNameEntity.Destroy();
    }

    public CoreEntity playfabAuthenticateEntity { get { return GetGroup(CoreMatcher.PlayfabAuthenticate).GetSingleEntity(); } }
    /// <summary>
    /// PlayfabAuthenticate flag, held on its own entity; true while that entity exists.
    /// </summary>
    public bool isPlayfabAuthenticate {
        get { return playfabAuthenticateEntity != null; }
        set {
            var entity = playfabAuthenticateEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayfabAuthenticate = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity playfabTitleDataEntity { get { return GetGroup(CoreMatcher.PlayfabTitleData).GetSingleEntity(); } }
    /// <summary>
    /// Reads the PlayfabTitleData component, whose value is a string-to-string dictionary; throws
    /// when none is held.
    /// </summary>
    public PlayfabTitleData playfabTitleData { get { return playfabTitleDataEntity.playfabTitleData; } }
    public bool hasPlayfabTitleData { get { return playfabTitleDataEntity != null; } }

    /// <summary>
    /// Takes the dictionary itself; a second SetPlayfabTitleData while one is held throws.
    /// </summary>
    public CoreEntity SetPlayfabTitleData(Dictionary<string, string> newValue) {
        if (hasPlayfabTitleData) {
            throw new Entitas.EntitasException("Could not set PlayfabTitleData!\n" + this + " already has an entity with PlayfabTitleData!",
                "You should check if the context already has a playfabTitleDataEntity before setting it or use context.ReplacePlayfabTitleData().");
        }
        var entity = CreateEntity();
        entity.AddPlayfabTitleData(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update with a new dictionary, so refreshed data replaces the one already held.
    /// </summary>
    public void ReplacePlayfabTitleData(Dictionary<string, string> newValue) {
        var entity = playfabTitleDataEntity;
        if (entity == null) {
            entity = SetPlayfabTitleData(newValue);
        } else {
            entity.ReplacePlayfabTitleData(newValue);
        }
    }

    public void RemovePlayfabTitleData() {
        playfabTitleDataEntity.Destroy();
    }

    public CoreEntity playVideoAdForCardBackEntity { get { return GetGroup(CoreMatcher.PlayVideoAdForCardBack).GetSingleEntity(); } }
    /// <summary>
    /// Reads the PlayVideoAdForCardBack int; throws when none is held.
    /// </summary>
    public PlayVideoAdForCardBackComponent playVideoAdForCardBack { get { return playVideoAdForCardBackEntity.playVideoAdForCardBack; } }
    public bool hasPlayVideoAdForCardBack { get { return playVideoAdForCardBackEntity != null; } }

    public CoreEntity SetPlayVideoAdForCardBack(int newValue) {
        if (hasPlayVideoAdForCardBack) {
            throw new Entitas.EntitasException("Could not set PlayVideoAdForCardBack!\n" + this + " already has an entity with PlayVideoAdForCardBackComponent!",
                "You should check if the context already has a playVideoAdForCardBackEntity before setting it or use context.ReplacePlayVideoAdForCardBack().");
        }
        var entity = CreateEntity();
        entity.AddPlayVideoAdForCardBack(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplacePlayVideoAdForCardBack(5) creates or updates the holder with 5.
    /// </summary>
    public void ReplacePlayVideoAdForCardBack(int newValue) {
        var entity = playVideoAdForCardBackEntity;
        if (entity == null) {
            entity = SetPlayVideoAdForCardBack(newValue);
        } else {
            entity.ReplacePlayVideoAdForCardBack(newValue);
        }
    }

    public void RemovePlayVideoAdForCardBack() {
        playVideoAdForCardBackEntity.Destroy();
    }

    public CoreEntity playWithFriendClickedEntity { get { return GetGroup(CoreMatcher.PlayWithFriendClicked).GetSingleEntity(); } }
    /// <summary>
    /// PlayWithFriendClicked flag; setting true twice still leaves one entity.
    /// </summary>
    public bool isPlayWithFriendClicked {
        get { return playWithFriendClickedEntity != null; }
        set {
            var entity = playWithFriendClickedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayWithFriendClicked = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Holder of the Self player ID, or null before it is set.
    /// </summary>
    public CoreEntity selfEntity { get { return GetGroup(CoreMatcher.Self).GetSingleEntity(); } }
    public SelfComponent self { get { return selfEntity.self; } }
    public bool hasSelf { get { return selfEntity != null; } }

    /// <summary>
    /// Throws if Self is already set, so code that may run again should use ReplaceSelf.
    /// </summary>
    public CoreEntity SetSelf(int newPlayerID) {
        if (hasSelf) {
            throw new Entitas.EntitasException("Could not set Self!\n" + this + " already has an entity with SelfComponent!",
                "You should check if the context already has a selfEntity before setting it or use context.ReplaceSelf().");
        }
        var entity = CreateEntity();
        entity.AddSelf(newPlayerID);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceSelf(1) on an empty context creates the holder; ReplaceSelf(2) then changes
    /// it to 2 in place.
    /// </summary>
    public void ReplaceSelf(int newPlayerID) {
        var entity = selfEntity;
        if (entity == null) {
            entity = SetSelf(newPlayerID);
        } else {
            entity.ReplaceSelf(newPlayerID);
        }
    }

    public void RemoveSelf() {
        selfEntity.Destroy();
    }

    public CoreEntity sfxSoundEnableEntity { get { return GetGroup(CoreMatcher.SfxSoundEnable).GetSingleEntity(); } }
    /// <summary>
    /// SfxSoundEnable flag, set and cleared separately from isMusicEnable.
    /// </summary>
    public bool isSfxSoundEnable {
        get { return sfxSoundEnableEntity != null; }
        set {
            var entity = sfxSoundEnableEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isSfxSoundEnable = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity stateClickedEntity { get { return GetGroup(CoreMatcher.StateClicked).GetSingleEntity(); } }
    /// <summary>
    /// Reads the StateClicked int; throws when none is held.
    /// </summary>
    public StateClickedComponent stateClicked { get { return stateClickedEntity.stateClicked; } }
    public bool hasStateClicked { get { return stateClickedEntity != null; } }

    public CoreEntity SetStateClicked(int newValue) {
        if (hasStateClicked) {
            throw new Entitas.EntitasException("Could not set StateClicked!\n" + this + " already has an entity with StateClickedComponent!",
                "You should check if the context already has a stateClickedEntity before setting it or use context.ReplaceStateClicked().");
        }
        var entity = CreateEntity();
        entity.AddStateClicked(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update for the clicked int, which avoids the throw of a second SetStateClicked.
    /// </summary>
    public void ReplaceStateClicked(int newValue) {
        var entity = stateClickedEntity;
        if (entity == null) {
            entity = SetStateClicked(newValue);
        } else {
            entity.ReplaceStateClicked(newValue);
        }
    }

    public void RemoveStateClicked() {
        stateClickedEntity.Destroy();
    }

    public CoreEntity telegramClickedEntity { get { return GetGroup(CoreMatcher.TelegramClicked).GetSingleEntity(); } }
    /// <summary>
    /// Reads the TelegramClicked string; throws when none is held.
    /// </summary>
    public TelegramClickedComponent telegramClicked { get { return telegramClickedEntity.telegramClicked; } }
    public bool hasTelegramClicked { get { return telegramClickedEntity != null; } }

    public CoreEntity SetTelegramClicked(string newValue) {
        if (hasTelegramClicked) {
            throw new Entitas.EntitasException("Could not set TelegramClicked!\n" + this + " already has an entity with TelegramClickedComponent!",
                "You should check if the context already has a telegramClickedEntity before setting it or use context.ReplaceTelegramClicked().");
        }
        var entity = CreateEntity();
        entity.AddTelegramClicked(newValue);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceTelegramClicked("t") creates the holder when none exists, and otherwise
    /// overwrites its string.
    /// </summary>
    public void ReplaceTelegramClicked(string newValue) {
        var entity = telegramClickedEntity;
        if (entity == null) {
            entity = SetTelegramClicked(newValue);
        } else {
            entity.ReplaceTelegramClicked(newValue);
        }
    }

    public void RemoveTelegramClicked() {
        telegramClickedEntity.Destroy();
    }

    public CoreEntity timerEntity { get { return GetGroup(CoreMatcher.Timer).GetSingleEntity(); } }
    /// <summary>
    /// Reads the core Timer float; throws when no timer is held.
    /// </summary>
    public TimerComponent timer { get { return timerEntity.timer; } }
    public bool hasTimer { get { return timerEntity != null; } }

    public CoreEntity SetTimer(float newValue) {
        if (hasTimer) {
            throw new Entitas.EntitasException("Could not set Timer!\n" + this + " already has an entity with TimerComponent!",
                "You should check if the context already has a timerEntity before setting it or use context.ReplaceTimer().");
        }
        var entity = CreateEntity();
        entity.AddTimer(newValue);
        return entity;
    }

    /// <summary>
    /// Create-or-update, so writing a new time on each pass keeps a single Timer entity.
    /// </summary>
    public void ReplaceTimer(float newValue) {
        var entity = timerEntity;
        if (entity == null) {
            entity = SetTimer(newValue);
        } else {
            entity.ReplaceTimer(newValue);
        }
    }

    /// <summary>
    /// Destroys the Timer holder; later reads through timer throw until it is set again.
    /// </summary>
    public void RemoveTimer() {
        timerEntity.Destroy();
    }

    public CoreEntity unlockingCardBackAllowedEntity { get { return GetGroup(CoreMatcher.UnlockingCardBackAllowed).GetSingleEntity(); } }
    /// <summary>
    /// UnlockingCardBackAllowed flag, held on its own entity; true while that entity exists.
    /// </summary>
    public bool isUnlockingCardBackAllowed {
        get { return unlockingCardBackAllowedEntity != null; }
        set {
            var entity = unlockingCardBackAllowedEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Assigning true when the flag is already on finds the holder and returns
                    // without creating another entity.
                    CreateEntity().isUnlockingCardBackAllowed = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public CoreEntity youGotAbandonEntity { get { return GetGroup(CoreMatcher.YouGotAbandon).GetSingleEntity(); } }
    /// <summary>
    /// YouGotAbandon flag, kept separate from the Abandon int holder, so one can be cleared without
    /// the other.
    /// </summary>
    public bool isYouGotAbandon {
        get { return youGotAbandonEntity != null; }
        set {
            var entity = youGotAbandonEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isYouGotAbandon = true;
                } else {
                    // Turning it off destroys its holder; turning it off again does nothing.
                    entity.Destroy();
                }
            }
        }
    }
}
