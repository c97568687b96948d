/*
 * Reacts when the PleaseCancelMatchMaking flag is set on a core entity. Every
 * IPleaseCancelMatchMakingListener on the entities of the PleaseCancelMatchMakingListener group is
 * called with the flagged entity. The flag carries no value, so only the entity is passed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PleaseCancelMatchMakingEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IPleaseCancelMatchMakingListener> _listenerBuffer;

    public PleaseCancelMatchMakingEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.PleaseCancelMatchMakingListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IPleaseCancelMatchMakingListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.PleaseCancelMatchMaking.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // This is a flag check rather than a has-check. If the flag was cleared again before
        // Execute, no listener is told.
        return entity.isPleaseCancelMatchMaking;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The group is copied into _entityBuffer so callbacks can create or destroy listener
            // entities safely during this loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.pleaseCancelMatchMakingListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPleaseCancelMatchMaking(e);
                }
            }
        }
    }
}
