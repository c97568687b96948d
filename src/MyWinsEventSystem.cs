/*
 * Passes each newly added myWins value in the core context to all IMyWinsListener objects.
 * Entities are collected on add and rechecked in Filter. In Execute, every listener entity
 * receives every changed entity, not only its own.
 */
using System.Collections.Generic;
using Entitas;
public sealed class MyWinsEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyWinsListener> _listenerBuffer;

    public MyWinsEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyWinsListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyWinsListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyWins.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasMyWins;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.myWins;
            // The group snapshot goes into a reused buffer, so listener entities created or
            // destroyed during callbacks do not disturb this loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.myWinsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyWins(e, component.value);
                }
            }
        }
    }
}
