/*
 * Reports the ownedCardIndexes of a newly added ownedCardBack component to all
 * IOwnedCardBackListener objects in the core context. The collector gathers entities on add,
 * Filter removes those that lost the component, and Execute sends each one to every listener.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OwnedCardBackEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOwnedCardBackListener> _listenerBuffer;

    public OwnedCardBackEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OwnedCardBackListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOwnedCardBackListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OwnedCardBack.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOwnedCardBack;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.ownedCardBack;
            // The group is read into the shared buffer once per collected entity, so listener
            // entities created during a callback are reached starting with the next collected
            // entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.ownedCardBackListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOwnedCardBack(e, component.ownedCardIndexes);
                }
            }
        }
    }
}
