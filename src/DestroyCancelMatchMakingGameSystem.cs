/*
 * Destroys every game entity that has CancelMatchMaking at cleanup time, including its other
 * components, iterating a buffered copy of the group because destruction removes entities from it.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyCancelMatchMakingGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyCancelMatchMakingGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.CancelMatchMaking);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
