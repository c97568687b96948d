/// <summary>
/// At cleanup, all Core entities with PlayVideoAd are destroyed. The group is copied into the
/// reused _buffer so removal during the loop is allowed.
/// </summary>
public sealed class DestroyPlayVideoAdCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyPlayVideoAdCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.PlayVideoAd);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
