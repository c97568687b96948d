/*
 * Passes each new timer value to every timer listener. Entities that gain the Timer component or
 * replace it are collected, and for each one every listener list in the listener group is called
 * with the entity and its value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TimerEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<ITimerListener> _listenerBuffer;

    public TimerEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.TimerListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ITimerListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // For Entitas groups a Replace counts as an add, so every value set with Replace is
        // reported, not only the first.
        return context.CreateCollector(CoreMatcher.Timer.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasTimer;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so all listeners get the same value.
            var component = e.timer;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.timerListener.value);
                foreach (var listener in _listenerBuffer) {
                    // The listener receives the value as it stands when the system runs, not every
                    // intermediate value.
                    listener.OnTimer(e, component.value);
                }
            }
        }
    }
}
