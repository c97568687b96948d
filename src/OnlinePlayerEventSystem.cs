/*
 * Notifies every IOnlinePlayerListener when a core entity is flagged OnlinePlayer. Only the entity
 * is passed, and Filter rechecks the flag at run time, so a flag that is set and then cleared
 * before the run fires nothing.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OnlinePlayerEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOnlinePlayerListener> _listenerBuffer;

    public OnlinePlayerEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OnlinePlayerListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOnlinePlayerListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OnlinePlayer.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isOnlinePlayer;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The shared buffer is cleared, then refilled for each listener entity, so
                // listeners added or removed by a callback do not affect the current pass and take
                // effect for the next collected entity.
                _listenerBuffer.AddRange(listenerEntity.onlinePlayerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOnlinePlayer(e);
                }
            }
        }
    }
}
