/*
 * Reports the cardBackIndex of a newly added opponentCardBack to all IOpponentCardBackListener
 * objects in the core context. The collector gathers changed entities and Filter rechecks them.
 * Each is then sent to every listener held on every listener entity.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentCardBackEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentCardBackListener> _listenerBuffer;

    public OpponentCardBackEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentCardBackListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentCardBackListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentCardBack.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentCardBack;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.opponentCardBack;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Clearing before AddRange matters because the buffer is shared across listener
                // entities; without it, listeners from earlier entities would be called again.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.opponentCardBackListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentCardBack(e, component.cardBackIndex);
                }
            }
        }
    }
}
