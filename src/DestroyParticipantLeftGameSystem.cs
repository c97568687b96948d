/*
 * At cleanup, every entity holding ParticipantLeft is destroyed completely; the loop walks a
 * buffered snapshot, since destruction drops entities out of the live group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyParticipantLeftGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyParticipantLeftGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.ParticipantLeft);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
