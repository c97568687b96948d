/*
 * Relays PlayfabUserInventory values in the core context. When the component is added to a core
 * entity, each IPlayfabUserInventoryListener found on the entities of the
 * PlayfabUserInventoryListener group is called with the entity and its inventory value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayfabUserInventoryEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IPlayfabUserInventoryListener> _listenerBuffer;

    public PlayfabUserInventoryEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.PlayfabUserInventoryListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IPlayfabUserInventoryListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.PlayfabUserInventory.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // An entity collected on add may have lost the component before Execute; skipping it keeps
        // e.playfabUserInventory from being read when absent.
        return entity.hasPlayfabUserInventory;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.playfabUserInventory;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied first, so one that removes itself inside
                // OnPlayfabUserInventory doesn't change the list being enumerated.
                _listenerBuffer.AddRange(listenerEntity.playfabUserInventoryListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayfabUserInventory(e, component.value);
                }
            }
        }
    }
}
