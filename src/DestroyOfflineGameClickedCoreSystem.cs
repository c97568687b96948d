/// <summary>
/// Core entities with OfflineGameClicked are all destroyed at cleanup. GetEntities fills the reused
/// _buffer first, keeping the loop valid as each destroyed entity leaves the group.
/// </summary>
public sealed class DestroyOfflineGameClickedCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyOfflineGameClickedCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.OfflineGameClicked);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
