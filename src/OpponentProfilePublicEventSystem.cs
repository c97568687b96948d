/*
 * Notifies every IOpponentProfilePublicListener when a core entity gains the OpponentProfilePublic
 * flag, passing only the entity. Removal of the flag is reported by
 * OpponentProfilePublicRemovedEventSystem, which has its own listener group.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentProfilePublicEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentProfilePublicListener> _listenerBuffer;

    public OpponentProfilePublicEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentProfilePublicListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentProfilePublicListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentProfilePublic.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // An entity whose flag was set and then cleared between collection and Execute fails this
        // check and produces no call.
        return entity.isOpponentProfilePublic;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Each listener entity's list is copied again for every collected entity, so each
                // entity reaches that listener entity's current listeners.
                _listenerBuffer.AddRange(listenerEntity.opponentProfilePublicListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentProfilePublic(e);
                }
            }
        }
    }
}
