/*
 * Notifies every listener held by GoogleAuthenticatedListener entities when a core entity is
 * flagged GoogleAuthenticated. The collector reacts only to the flag being added, so an entity
 * that already has the flag raises no new event until the flag is removed and set again.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GoogleAuthenticatedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IGoogleAuthenticatedListener> _listenerBuffer;

    public GoogleAuthenticatedEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.GoogleAuthenticatedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IGoogleAuthenticatedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.GoogleAuthenticated.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isGoogleAuthenticated;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The copy keeps the iteration intact if a listener unregisters itself from this
                // list inside OnGoogleAuthenticated.
                _listenerBuffer.AddRange(listenerEntity.googleAuthenticatedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnGoogleAuthenticated(e);
                }
            }
        }
    }
}
