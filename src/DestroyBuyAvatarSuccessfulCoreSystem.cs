/// <summary>
/// Destroys each Core entity with BuyAvatarSuccessful at cleanup. Looping over a snapshot in
/// _buffer keeps the loop valid while destroyed entities drop out of the group.
/// </summary>
public sealed class DestroyBuyAvatarSuccessfulCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyBuyAvatarSuccessfulCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.BuyAvatarSuccessful);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
