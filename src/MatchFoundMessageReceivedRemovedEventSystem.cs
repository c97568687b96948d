/*
 * Mirrors the received-flag event for its removal. When MatchFoundMessageReceived is taken off a
 * game entity, every listener in the MatchFoundMessageReceivedRemovedListener group gets
 * OnMatchFoundMessageReceivedRemoved with that entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchFoundMessageReceivedRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchFoundMessageReceivedRemovedListener> _listenerBuffer;

    public MatchFoundMessageReceivedRemovedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchFoundMessageReceivedRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchFoundMessageReceivedRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchFoundMessageReceived.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // The check is inverted for the removed trigger. If the flag was removed and then set
        // again before this system ran, the entity is skipped and no removal is reported.
        return !entity.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchFoundMessageReceivedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchFoundMessageReceivedRemoved(e);
                }
            }
        }
    }
}
