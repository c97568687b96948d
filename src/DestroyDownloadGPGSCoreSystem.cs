/// <summary>
/// Destroys every Core entity with DownloadGPGS at cleanup. GetEntities snapshots the group into
/// the reused _buffer, so destroying entities mid-loop is allowed.
/// </summary>
public sealed class DestroyDownloadGPGSCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyDownloadGPGSCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.DownloadGPGS);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
