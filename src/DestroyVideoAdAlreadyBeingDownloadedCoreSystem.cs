/// <summary>
/// All Core entities with VideoAdAlreadyBeingDownloaded are destroyed at cleanup. GetEntities
/// copies them into the reused _buffer so the loop survives entities leaving the group.
/// </summary>
public sealed class DestroyVideoAdAlreadyBeingDownloadedCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyVideoAdAlreadyBeingDownloadedCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.VideoAdAlreadyBeingDownloaded);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
