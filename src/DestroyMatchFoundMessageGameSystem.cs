/*
 * Destroys every entity holding MatchFoundMessage on each cleanup pass, including its other
 * components, iterating a reused buffer copy because destruction removes members from the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyMatchFoundMessageGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyMatchFoundMessageGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.MatchFoundMessage);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
