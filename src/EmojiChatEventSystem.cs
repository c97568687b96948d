/*
 * Forwards each EmojiChat component added in the game context to every EmojiChat listener, passing
 * the entity plus packIndex and emojiIndex. Collected entities still holding the component pass
 * Filter; then, for each one, the listener group is read into a buffer and all listeners on each
 * listener entity are called in list order.
 */
using System.Collections.Generic;
using Entitas;

public sealed class EmojiChatEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IEmojiChatListener> _listenerBuffer;

    public EmojiChatEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.EmojiChatListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IEmojiChatListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.EmojiChat.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasEmojiChat;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per event entity, so every listener sees the same packIndex and emojiIndex
            // pair.
            var component = e.emojiChat;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.emojiChatListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnEmojiChat(e, component.packIndex, component.emojiIndex);
                }
            }
        }
    }
}
