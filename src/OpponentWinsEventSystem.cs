/*
 * Passes each newly added opponentWins value in the core context to all IOpponentWinsListener
 * objects. The reactive base collects on add, Filter rechecks, and Execute calls every listener
 * for every collected entity with that entity's value.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentWinsEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentWinsListener> _listenerBuffer;

    public OpponentWinsEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentWinsListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentWinsListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentWins.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentWins;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The value is read when Execute runs, so if it was replaced after collection,
            // listeners get the newer value.
            var component = e.opponentWins;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The list is copied so callbacks can unsubscribe without disturbing this loop.
                _listenerBuffer.AddRange(listenerEntity.opponentWinsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentWins(e, component.value);
                }
            }
        }
    }
}
