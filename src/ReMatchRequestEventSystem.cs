/*
 * Tells every IReMatchRequestListener when a core entity gains the ReMatchRequest flag. Entities
 * collected since the last run are kept only if they still carry the flag, then each one goes to
 * every listener on every listener entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReMatchRequestEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IReMatchRequestListener> _listenerBuffer;

    public ReMatchRequestEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.ReMatchRequestListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IReMatchRequestListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.ReMatchRequest.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isReMatchRequest;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // GetEntities refills the reused buffer, so no new array is made each run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first lets a listener unsubscribe during its callback without breaking
                // iteration.
                _listenerBuffer.AddRange(listenerEntity.reMatchRequestListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnReMatchRequest(e);
                }
            }
        }
    }
}
