/*
 * Informs every InternetAvailableRemoved listener when the InternetAvailable flag is cleared from
 * a core entity. The collector fires on removal, and Filter passes only entities that still lack
 * the flag at execute time, so a clear followed by a set within one batch raises nothing.
 */
using System.Collections.Generic;
using Entitas;

public sealed class InternetAvailableRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IInternetAvailableRemovedListener> _listenerBuffer;

    public InternetAvailableRemovedEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.InternetAvailableRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IInternetAvailableRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.InternetAvailable.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // No listener component is checked on the entity itself, since listeners live on separate
        // entities found through the group.
        return !entity.isInternetAvailable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.internetAvailableRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnInternetAvailableRemoved(e);
                }
            }
        }
    }
}
