/*
 * Passes the PlayfabStoreItems value to listeners whenever that component is added to a core
 * entity. The collector gathers the entities, Filter keeps only those that still hold the
 * component, and Execute calls every IPlayfabStoreItemsListener on each entity of the
 * PlayfabStoreItemsListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayfabStoreItemsEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IPlayfabStoreItemsListener> _listenerBuffer;

    public PlayfabStoreItemsEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.PlayfabStoreItemsListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IPlayfabStoreItemsListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.PlayfabStoreItems.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasPlayfabStoreItems;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The component is read once per entity, so every listener gets the same value object
            // even if an earlier listener replaces the component.
            var component = e.playfabStoreItems;
            // The group copy goes into _entityBuffer, so listener entities added or destroyed in a
            // callback don't alter this iteration.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playfabStoreItemsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayfabStoreItems(e, component.value);
                }
            }
        }
    }
}
