/*
 * Tells every FriendPlayWithFriendNumber listener when a core entity gains a
 * FriendPlayWithFriendNumber component, passing the entity and its number field. Listeners come
 * from a context-wide group, so each listener sees every event. Example: two events in one batch
 * and two listener entities with one listener each give four calls, grouped by event.
 */
using System.Collections.Generic;
using Entitas;

public sealed class FriendPlayWithFriendNumberEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IFriendPlayWithFriendNumberListener> _listenerBuffer;

    public FriendPlayWithFriendNumberEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.FriendPlayWithFriendNumberListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IFriendPlayWithFriendNumberListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.FriendPlayWithFriendNumber.Added());
    }

    /// <summary>
    /// Guards against the component being removed between collection and Execute.
    /// </summary>
    protected override bool Filter(CoreEntity entity) {
        return entity.hasFriendPlayWithFriendNumber;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.friendPlayWithFriendNumber;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.friendPlayWithFriendNumberListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnFriendPlayWithFriendNumber(e, component.number);
                }
            }
        }
    }
}
