/// <summary>
/// Destroys every Core entity with PlayBannerAd during cleanup. Iterating the _buffer snapshot
/// keeps the loop valid as destroyed entities leave _group.
/// </summary>
public sealed class DestroyPlayBannerAdCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyPlayBannerAdCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.PlayBannerAd);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
