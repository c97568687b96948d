/*
 * On each cleanup pass every entity with OnlineChangeTurn is destroyed outright, not merely
 * stripped of it; a reused buffer snapshot keeps iteration stable while entities leave the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyOnlineChangeTurnGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyOnlineChangeTurnGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.OnlineChangeTurn);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
