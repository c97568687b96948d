/*
 * Notifies listeners in the core context when a PlayfabId component is added to a core entity.
 * Each IPlayfabIdListener held by the entities of the PlayfabIdListener group receives the entity
 * and component.value, once per collected entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayfabIdEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IPlayfabIdListener> _listenerBuffer;

    public PlayfabIdEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.PlayfabIdListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IPlayfabIdListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.PlayfabId.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // This skips entities whose PlayfabId was removed after collection, because e.playfabId
        // could not be read on them.
        return entity.hasPlayfabId;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.playfabId;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The loop runs over this copy, so listeners may subscribe or unsubscribe during
                // OnPlayfabId without breaking enumeration.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playfabIdListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayfabId(e, component.value);
                }
            }
        }
    }
}
