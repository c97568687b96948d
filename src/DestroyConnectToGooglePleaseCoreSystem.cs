/// <summary>
/// At cleanup, each Core entity with ConnectToGooglePlease is destroyed. The group is first copied
/// into _buffer so the foreach is unaffected as destroyed entities leave it.
/// </summary>
public sealed class DestroyConnectToGooglePleaseCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyConnectToGooglePleaseCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.ConnectToGooglePlease);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
