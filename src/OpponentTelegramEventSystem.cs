/*
 * Tells all IOpponentTelegramListener objects in the core context when an entity gains an
 * opponentTelegram value, passing the entity and that value. Entities that lost the component
 * before Execute are filtered out.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentTelegramEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentTelegramListener> _listenerBuffer;

    public OpponentTelegramEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentTelegramListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentTelegramListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentTelegram.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentTelegram;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.opponentTelegram;
            // Listener entities come from a snapshot in the reused buffer, and each one's listener
            // list is copied below, so subscription changes made inside a callback do not affect
            // loops already running.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.opponentTelegramListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentTelegram(e, component.value);
                }
            }
        }
    }
}
