/// <summary>
/// Destroys all Core entities with CardBackRewardedFromVideo during cleanup. It iterates the
/// _buffer snapshot rather than the live group, which loses members as each entity is destroyed.
/// </summary>
public sealed class DestroyCardBackRewardedFromVideoCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyCardBackRewardedFromVideoCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.CardBackRewardedFromVideo);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
