/*
 * Each cleanup pass destroys every entity holding MainMenuClicked, not only the component, looping
 * over a buffered snapshot since destruction shrinks the live group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyMainMenuClickedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyMainMenuClickedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.MainMenuClicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
