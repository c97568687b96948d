/*
 * Sends the value of the MyState component to all IMyStateListener instances in the
 * MyStateListener group of the core context. This happens whenever the component is added to a
 * core entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MyStateEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyStateListener> _listenerBuffer;

    public MyStateEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyStateListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyStateListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyState.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Drops entities whose component was removed after being collected.
        return entity.hasMyState;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.myState;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.myStateListener.value);
                foreach (var listener in _listenerBuffer) {
                    // With 1 changed entity and 2 listener entities holding 2 listeners each,
                    // OnMyState runs 4 times, each call receiving e and component.value.
                    listener.OnMyState(e, component.value);
                }
            }
        }
    }
}
