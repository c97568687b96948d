/*
 * On each cleanup pass, every game entity with ReMatchRequestReceived is destroyed in full;
 * iteration uses a buffered copy since destroying removes entities from the live group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyReMatchRequestReceivedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyReMatchRequestReceivedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.ReMatchRequestReceived);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
