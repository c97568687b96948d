/*
 * Forwards each newly added opponentState value on a core entity to all IOpponentStateListener
 * objects. The collector tracks additions, Filter keeps only entities still holding the component,
 * and Execute sends the entity and its value to every listener.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentStateEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentStateListener> _listenerBuffer;

    public OpponentStateEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentStateListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentStateListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentState.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentState;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // With three collected entities and two listeners, Execute makes six OnOpponentState
            // calls, grouped by entity.
            var component = e.opponentState;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listener lists are copied before use, so a callback that removes itself does not
                // break the walk.
                _listenerBuffer.AddRange(listenerEntity.opponentStateListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentState(e, component.value);
                }
            }
        }
    }
}
