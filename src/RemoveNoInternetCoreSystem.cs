/// <summary>
/// Unlike the destroy systems, this one sets isNoInternet to false on each matching Core entity, so
/// the entities themselves survive. The _buffer snapshot keeps the loop valid as the group changes.
/// </summary>
public sealed class RemoveNoInternetCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public RemoveNoInternetCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.NoInternet);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.isNoInternet = false;
        }
    }
}
