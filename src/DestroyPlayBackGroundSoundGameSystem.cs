/*
 * Destroys every game entity with PlayBackGroundSound on each cleanup pass, whole entity included,
 * so the component lasts one frame at most; iteration runs over a reused buffer copy.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyPlayBackGroundSoundGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyPlayBackGroundSoundGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.PlayBackGroundSound);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
