/*
 * Tells every IReMatchRequestRemovedListener when a core entity loses the ReMatchRequest flag.
 * Collected entities are kept only if the flag is still absent, so one that is removed and added
 * back before the run is skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReMatchRequestRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IReMatchRequestRemovedListener> _listenerBuffer;

    public ReMatchRequestRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.ReMatchRequestRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IReMatchRequestRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.ReMatchRequest.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        return !entity.isReMatchRequest;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // Each removed entity reaches all listener entities, so two removals and two listener
            // entities give four rounds.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying first lets a listener remove itself mid-callback without changing the
                // list being iterated.
                _listenerBuffer.AddRange(listenerEntity.reMatchRequestRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnReMatchRequestRemoved(e);
                }
            }
        }
    }
}
