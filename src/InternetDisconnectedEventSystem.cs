/*
 * Calls OnInternetDisconnected on all listeners registered through InternetDisconnectedListener
 * entities whenever a core entity gains the InternetDisconnected flag. It is triggered by its own
 * flag, independent of InternetAvailable, and each event entity produces one call per listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class InternetDisconnectedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IInternetDisconnectedListener> _listenerBuffer;

    public InternetDisconnectedEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.InternetDisconnectedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IInternetDisconnectedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.InternetDisconnected.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isInternetDisconnected;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Cleared before each listener entity so one entity's listeners are never called
                // twice or mixed with another's.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.internetDisconnectedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnInternetDisconnected(e);
                }
            }
        }
    }
}
