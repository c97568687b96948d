/// <summary>
/// Every Core entity with PleaseCancelMatchMaking is destroyed at cleanup. GetEntities copies the
/// matching entities into _buffer first, because the live group loses each one as it is destroyed.
/// </summary>
public sealed class DestroyPleaseCancelMatchMakingCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyPleaseCancelMatchMakingCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.PleaseCancelMatchMaking);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
