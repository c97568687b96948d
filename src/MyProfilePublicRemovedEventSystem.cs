/*
 * Reports removal of the MyProfilePublic flag from a core entity to every listener in the
 * MyProfilePublicRemovedListener group through OnMyProfilePublicRemoved.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MyProfilePublicRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyProfilePublicRemovedListener> _listenerBuffer;

    public MyProfilePublicRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyProfilePublicRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyProfilePublicRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyProfilePublic.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // Requires the flag to be absent when the system runs, so removing and re-adding it within
        // one batch produces no event.
        return !entity.isMyProfilePublic;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying the listeners first keeps the loop stable if a callback changes this
                // listener entity's list.
                _listenerBuffer.AddRange(listenerEntity.myProfilePublicRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyProfilePublicRemoved(e);
                }
            }
        }
    }
}
