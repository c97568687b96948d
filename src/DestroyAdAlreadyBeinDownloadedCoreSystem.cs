/// <summary>
/// Destroys each Core entity with AdAlreadyBeinDownloaded on every cleanup pass. GetEntities copies
/// the group into the reused _buffer, so destroying entities never alters the collection being
/// looped over.
/// </summary>
public sealed class DestroyAdAlreadyBeinDownloadedCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyAdAlreadyBeinDownloadedCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.AdAlreadyBeinDownloaded);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
