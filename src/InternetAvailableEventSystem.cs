/*
 * Signals every InternetAvailable listener when a core entity gets the InternetAvailable flag set.
 * It reacts only to the flag being added; removal goes through InternetAvailableRemovedEventSystem
 * and its own listener group. Listener entities come from the InternetAvailableListener group, so
 * a listener attached to any entity hears the flag change on any other entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class InternetAvailableEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IInternetAvailableListener> _listenerBuffer;

    public InternetAvailableEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.InternetAvailableListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IInternetAvailableListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.InternetAvailable.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Skips entities whose flag was cleared again before this system executed.
        return entity.isInternetAvailable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.internetAvailableListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnInternetAvailable(e);
                }
            }
        }
    }
}
