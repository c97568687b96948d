/*
 * Passes the number held by the MyPlayWithFriendNumber component on a core entity to every
 * listener in the MyPlayWithFriendNumberListener group. This happens each time the component is
 * added to that entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MyPlayWithFriendNumberEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyPlayWithFriendNumberListener> _listenerBuffer;

    public MyPlayWithFriendNumberEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyPlayWithFriendNumberListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyPlayWithFriendNumberListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyPlayWithFriendNumber.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Entities whose component was removed after collection are skipped here, before its
        // number is read.
        return entity.hasMyPlayWithFriendNumber;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The component is fetched once per entity. Each listener is given its number field,
            // not the component itself.
            var component = e.myPlayWithFriendNumber;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.myPlayWithFriendNumberListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyPlayWithFriendNumber(e, component.number);
                }
            }
        }
    }
}
