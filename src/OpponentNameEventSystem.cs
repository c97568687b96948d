/*
 * Delivers the value of a newly added opponentName component on a core entity to all
 * IOpponentNameListener objects. Collection happens on add, Filter rechecks that the component is
 * present, and Execute reads the component once per entity before looping over listeners.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentNameEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentNameListener> _listenerBuffer;

    public OpponentNameEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentNameListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentNameListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentName.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentName;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.opponentName;
            // GetEntities fills the reused buffer with the group's current members, which gives a
            // stable snapshot without a new array on each pass.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.opponentNameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentName(e, component.value);
                }
            }
        }
    }
}
