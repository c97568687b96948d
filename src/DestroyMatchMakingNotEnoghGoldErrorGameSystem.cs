/*
 * Destroys each entity that holds MatchMakingNotEnoghGoldError during cleanup, whole entity and
 * other components included, looping over a buffered copy since destruction shrinks the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyMatchMakingNotEnoghGoldErrorGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyMatchMakingNotEnoghGoldErrorGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.MatchMakingNotEnoghGoldError);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
