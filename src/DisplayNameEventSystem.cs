/*
 * Notifies core-context listener entities whenever an entity gains a DisplayName component,
 * handing each listener the entity and the component's value. Entities collected on add are
 * rechecked by Filter, then every listener on every entity in the DisplayNameListener group is
 * called once per collected entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DisplayNameEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IDisplayNameListener> _listenerBuffer;

    public DisplayNameEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.DisplayNameListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IDisplayNameListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.DisplayName.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasDisplayName;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.displayName;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied into a reusable buffer first, so a listener that adds or
                // removes entries from the component's list during its callback doesn't alter the
                // list this loop walks.
                _listenerBuffer.AddRange(listenerEntity.displayNameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnDisplayName(e, component.value);
                }
            }
        }
    }
}
