/*
 * Every cleanup pass destroys each game entity carrying MatchMakingClicked in full, reading the
 * group into a reused list first so destroyed entities leaving the group don't disturb the loop.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyMatchMakingClickedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyMatchMakingClickedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.MatchMakingClicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
