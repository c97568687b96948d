/// <summary>
/// Groups the Core context's cleanup systems into one Entitas Feature, so a single Cleanup call on
/// it runs them all in the order they are added here. The first nineteen systems each destroy every
/// entity that carries their matched component. This makes those components last from when they are
/// created until the next cleanup pass. The last two work by name on other components. Because
/// destroying removes the whole entity, an entity holding two of these components is destroyed by
/// whichever system comes first. Each constructor fetches a group from contexts.core, so the Core
/// context must exist before this feature is built.
/// </summary>
public sealed class CoreCleanupSystems : Feature {
    public CoreCleanupSystems(Contexts contexts) {
        Add((Entitas.ISystem)new DestroyYouGotAbandonCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyAdAlreadyBeinDownloadedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyPlayBannerAdCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyPlayVideoAdCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyVideoAdAlreadyBeingDownloadedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyBuyAvatarRequestCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyBuyAvatarSuccessfulCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyCardBackPanelCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyCardBackRewardedFromVideoCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyResetGameContextCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyDownloadGPGSCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyMainMenuCoreCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyConnectToGooglePleaseCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyOfflineGameClickedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyPleaseCancelMatchMakingCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyPlayWithFriendClickedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyInstagramClickedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyStateClickedCoreSystem(contexts));
        Add((Entitas.ISystem)new DestroyTelegramClickedCoreSystem(contexts));
        Add((Entitas.ISystem)new RemoveRateFreeCoinCoreSystem(contexts));
        Add((Entitas.ISystem)new RemoveNoInternetCoreSystem(contexts));
    }
}
