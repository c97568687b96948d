/*
 * Every cleanup pass destroys each entity tagged LeftRoom along with anything else on it, reading
 * the group into a reused list first so destruction is safe mid-loop.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyLeftRoomGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyLeftRoomGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.LeftRoom);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
