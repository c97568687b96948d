/// <summary>
/// Every Core entity holding CardBackPanel is destroyed at cleanup. GetEntities refills the one
/// reused _buffer, which avoids a new list each pass and survives group changes.
/// </summary>
public sealed class DestroyCardBackPanelCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public DestroyCardBackPanelCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.CardBackPanel);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.Destroy();
        }
    }
}
