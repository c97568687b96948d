/*
 * Notifies IOpponentProfilePublicRemovedListener objects when the OpponentProfilePublic flag is
 * cleared from a core entity. It mirrors the add-side system but collects on removal and passes
 * only the entity.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentProfilePublicRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentProfilePublicRemovedListener> _listenerBuffer;

    public OpponentProfilePublicRemovedEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentProfilePublicRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentProfilePublicRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // Removed() makes the collector gather entities when the flag leaves them, the opposite of
        // the add-triggered systems.
        return context.CreateCollector(CoreMatcher.OpponentProfilePublic.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // The check is negated: if the flag was set again before Execute, the removal is stale and
        // no listener is called.
        return !entity.isOpponentProfilePublic;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.opponentProfilePublicRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentProfilePublicRemoved(e);
                }
            }
        }
    }
}
