/*
 * Tells every registered listener when a ResetGameContext flag is added in the core context. Each
 * flagged entity is passed to every entity holding a ResetGameContextListener component, so one
 * reset reaches all listeners. With two flagged entities and three listener entities, there are
 * six calls.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ResetGameContextEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IResetGameContextListener> _listenerBuffer;

    public ResetGameContextEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.ResetGameContextListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IResetGameContextListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.ResetGameContext.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Drops entities that lost the flag between being collected and this run.
        return entity.isResetGameContext;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The listener entities are copied into a buffer, and each listener list is copied
            // too, so a callback can destroy its entity or change the list without breaking these
            // loops.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.resetGameContextListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnResetGameContext(e);
                }
            }
        }
    }
}
