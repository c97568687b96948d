/*
 * Destroys all game entities carrying LoserExitClicked during cleanup, whole entities included;
 * the buffer copy matters because each Destroy drops the entity from the group being read.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyLoserExitClickedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyLoserExitClickedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.LoserExitClicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
