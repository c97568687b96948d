/*
 * Destroys each entity carrying validateMatchMaking at cleanup time, other components included,
 * iterating a reused buffer snapshot because every Destroy drops an entity from the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyvalidateMatchMakingGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyvalidateMatchMakingGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.validateMatchMaking);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
