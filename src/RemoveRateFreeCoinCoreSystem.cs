/// <summary>
/// At each cleanup, clears the RateFreeCoin flag from every core entity; the group is copied into a
/// buffer first, because clearing the flag removes entities from that group.
/// </summary>
public sealed class RemoveRateFreeCoinCoreSystem : Entitas.ICleanupSystem, Entitas.ISystem {
    readonly Entitas.IGroup<CoreEntity> _group;
    readonly System.Collections.Generic.List<CoreEntity> _buffer = new System.Collections.Generic.List<CoreEntity>();

    public RemoveRateFreeCoinCoreSystem(Contexts contexts) {
        _group = contexts.core.GetGroup(CoreMatcher.RateFreeCoin);
    }

    public void Cleanup() {
        foreach (var entity in _group.GetEntities(_buffer)) {
            entity.isRateFreeCoin = false;
        }
    }
}
