/*
 * Announces the MyProfilePublic flag being set on a core entity to every IMyProfilePublicListener
 * stored on core entities in the MyProfilePublicListener group, via OnMyProfilePublic.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MyProfilePublicEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyProfilePublicListener> _listenerBuffer;

    public MyProfilePublicEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyProfilePublicListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyProfilePublicListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyProfilePublic.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // The collector records the addition, but the flag is checked again here. A flag that is
        // set and then cleared before execution therefore sends nothing.
        return entity.isMyProfilePublic;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // Each flagged entity is sent to all listener entities before the next flagged entity
            // is handled.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.myProfilePublicListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyProfilePublic(e);
                }
            }
        }
    }
}
