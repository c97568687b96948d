/*
 * Each cleanup pass destroys every game entity carrying BluetoothPartnerDisconnected, the whole
 * entity and not just that component, looping over a reused buffer copy of the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyBluetoothPartnerDisconnectedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyBluetoothPartnerDisconnectedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.BluetoothPartnerDisconnected);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
