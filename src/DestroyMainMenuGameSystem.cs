/*
 * At cleanup, each game entity with MainMenu is destroyed completely, other components too; the
 * group is snapshotted into a reused list so removals don't break iteration.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyMainMenuGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyMainMenuGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.MainMenu);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
