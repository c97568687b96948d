/*
 * At cleanup, each entity with EmojiChat is destroyed outright, so it lasts one frame at most;
 * iteration runs over a reused buffer, not the live group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyEmojiChatGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyEmojiChatGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.EmojiChat);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
