/*
 * Destroys all game entities carrying OnlineMid at cleanup, along with their other components,
 * iterating a reused buffer copy because each Destroy removes an entity from the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyOnlineMidGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyOnlineMidGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.OnlineMid);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
