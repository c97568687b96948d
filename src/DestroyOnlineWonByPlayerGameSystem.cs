/*
 * Each cleanup pass destroys every entity that has OnlineWonByPlayer, including whatever else it
 * carries, reading the group into a reused list first so removals don't break the loop.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyOnlineWonByPlayerGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyOnlineWonByPlayerGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.OnlineWonByPlayer);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
