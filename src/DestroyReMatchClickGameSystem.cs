/*
 * Destroys all entities that hold ReMatchClick during cleanup, not just the component, reading the
 * group into a reused list first so the loop isn't disturbed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyReMatchClickGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyReMatchClickGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.ReMatchClick);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
