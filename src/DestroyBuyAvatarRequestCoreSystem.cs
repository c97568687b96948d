/// <summary>
/// On cleanup, every Core entity carrying BuyAvatarRequest is destroyed. Iteration runs over the
/// _buffer copy that GetEntities fills, because the group shrinks as entities are destroyed.
/// </summary>
public sealed class DestroyBuyAvatarRequestCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyBuyAvatarRequestCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.BuyAvatarRequest);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
