/// <summary>
/// Destroys each Core entity with YouGotAbandon on every cleanup pass. Iterating the _buffer
/// snapshot keeps the loop valid while destroyed entities drop from _group.
/// </summary>
public sealed class DestroyYouGotAbandonCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyYouGotAbandonCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.YouGotAbandon);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
