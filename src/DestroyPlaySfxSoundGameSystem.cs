/*
 * Every cleanup pass destroys each entity carrying PlaySfxSound along with its other components,
 * looping over a reused snapshot because destruction removes entities from the group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyPlaySfxSoundGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyPlaySfxSoundGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.PlaySfxSound);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
