/*
 * Sends the value of a newly added ownedAvatars component on a core entity to every
 * IOwnedAvatarsListener. Entities are gathered on add and confirmed by Filter. Each is then
 * reported to all listeners on all listener entities.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OwnedAvatarsEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOwnedAvatarsListener> _listenerBuffer;

    public OwnedAvatarsEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OwnedAvatarsListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOwnedAvatarsListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OwnedAvatars.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOwnedAvatars;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.ownedAvatars;
            // Every listener entity is notified of every collected entity; nothing here matches a
            // listener to the entity it watches.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The buffer is cleared and refilled for each listener entity, so callbacks can
                // edit the original list.
                _listenerBuffer.AddRange(listenerEntity.ownedAvatarsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOwnedAvatars(e, component.value);
                }
            }
        }
    }
}
