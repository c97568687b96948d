/*
 * Groups sixty event systems into one Entitas Feature, so a single Execute call on the feature
 * runs each of them in the order they are added. Each shown system builds its collector and
 * listener group when constructed, so the feature must be created before the component changes it
 * should report; earlier changes are not collected. Order matters when a listener reacts to one
 * event by changing state that another system reports: a component set by a listener of an earlier
 * system is still picked up by a later system in the same pass.
 */
using Entitas;

public sealed class CoreEventSystems : Feature
{
    /// <summary>
    /// Every system receives the same Contexts instance, and the shown ones attach their collectors
    /// to contexts.core.
    /// </summary>
    public CoreEventSystems(Contexts contexts)
    {
        // DeactivateReactiveSystems on the feature stops all these collectors together,
        // ActivateReactiveSystems restarts them, and ClearReactiveSystems discards anything
        // already collected.
        Add(new AbandonEventSystem(contexts));
        Add(new AdAlreadyBeinDownloadedEventSystem(contexts));
        Add(new AlreadyRewardedFromRateEventSystem(contexts));
        Add(new BuyAvatarRequestEventSystem(contexts));
        Add(new CardBackNotificationAllowedEventSystem(contexts));
        Add(new CardBackRewardedFromVideoEventSystem(contexts));
        Add(new ConnectToGooglePleaseEventSystem(contexts));
        Add(new CurrentAvatarEventSystem(contexts));
        Add(new CurrentCardBackEventSystem(contexts));
        Add(new DisplayNameEventSystem(contexts));
        Add(new DownloadGPGSEventSystem(contexts));
        Add(new FreeCoinPanelPrizeForRateEventSystem(contexts));
        Add(new FriendPlayWithFriendNumberEventSystem(contexts));
        Add(new GoogleAuthenticatedEventSystem(contexts));
        Add(new InternetAvailableEventSystem(contexts));
        Add(new InternetAvailableRemovedEventSystem(contexts));
        Add(new InternetDisconnectedEventSystem(contexts));
        Add(new MainMenuCoreEventSystem(contexts));
        Add(new MusicEnableEventSystem(contexts));
        Add(new MusicEnableRemovedEventSystem(contexts));
        Add(new MuteChatEventSystem(contexts));
        Add(new MuteChatRemovedEventSystem(contexts));
        Add(new MyInstagramEventSystem(contexts));
        Add(new MyPlayWithFriendNumberEventSystem(contexts));
        Add(new MyProfilePublicEventSystem(contexts));
        Add(new MyProfilePublicRemovedEventSystem(contexts));
        Add(new MyStateEventSystem(contexts));
        Add(new MyTelegramEventSystem(contexts));
        Add(new MyWinsEventSystem(contexts));
        Add(new NoInternetEventSystem(contexts));
        Add(new OnlinePlayerEventSystem(contexts));
        Add(new OpponentAvatarEventSystem(contexts));
        Add(new OpponentCardBackEventSystem(contexts));
        Add(new OpponentInstagramEventSystem(contexts));
        Add(new OpponentNameEventSystem(contexts));
        Add(new OpponentProfilePublicEventSystem(contexts));
        Add(new OpponentProfilePublicRemovedEventSystem(contexts));
        Add(new OpponentStateEventSystem(contexts));
        Add(new OpponentTelegramEventSystem(contexts));
        Add(new OpponentWinsEventSystem(contexts));
        Add(new OwnedAvatarsEventSystem(contexts));
        Add(new OwnedCardBackEventSystem(contexts));
        Add(new PlayerNameEventSystem(contexts));
        Add(new PlayfabIdEventSystem(contexts));
        Add(new PlayfabStoreItemsEventSystem(contexts));
        Add(new PlayfabUserInventoryEventSystem(contexts));
        Add(new PleaseCancelMatchMakingEventSystem(contexts));
        Add(new ReferraledByPlayerEventSystem(contexts));
        Add(new ReferraledByPlayerRemovedEventSystem(contexts));
        Add(new ReMatchRequestEventSystem(contexts));
        Add(new ReMatchRequestRemovedEventSystem(contexts));
        // Any listener this system calls runs after the systems added above it in the same pass.
        Add(new ResetGameContextEventSystem(contexts));
        Add(new SfxSoundEnableEventSystem(contexts));
        Add(new SfxSoundEnableRemovedEventSystem(contexts));
        Add(new TimerEventSystem(contexts));
        Add(new UnlockingCardBackAllowedEventSystem(contexts));
        Add(new UnlockingCardBackAllowedRemovedEventSystem(contexts));
        Add(new VideoAdAlreadyBeingDownloadedEventSystem(contexts));
        Add(new WinnerEventSystem(contexts));
        // A listener reacting to this last system by adding a component that an earlier system in
        // the list reports is only handled on the feature's next Execute.
        Add(new YouGotAbandonEventSystem(contexts));
    }
}
