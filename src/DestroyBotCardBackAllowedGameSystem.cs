/*
 * On every cleanup pass, each game entity holding BotCardBackAllowed is destroyed in full; the
 * group is first copied into a reused list so removals don't alter the loop.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyBotCardBackAllowedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyBotCardBackAllowedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.BotCardBackAllowed);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
