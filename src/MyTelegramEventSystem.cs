/*
 * Tells every IMyTelegramListener in the core context when an entity gains a myTelegram value. The
 * reactive base collects those entities, Filter drops any that lost the component before the run,
 * and Execute sends each one to all listeners.
 */
using System.Collections.Generic;
using Entitas;
public sealed class MyTelegramEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyTelegramListener> _listenerBuffer;

    public MyTelegramEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyTelegramListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyTelegramListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyTelegram.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasMyTelegram;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.myTelegram;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The listener list is copied before any calls go out, so a callback that
                // unsubscribes does not change the list being walked.
                _listenerBuffer.AddRange(listenerEntity.myTelegramListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyTelegram(e, component.value);
                }
            }
        }
    }
}
