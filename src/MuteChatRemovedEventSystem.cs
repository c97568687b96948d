/*
 * When the MuteChat flag is taken off a core entity, every listener held in the
 * MuteChatRemovedListener group of the core context is called with OnMuteChatRemoved and that
 * entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MuteChatRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMuteChatRemovedListener> _listenerBuffer;

    public MuteChatRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MuteChatRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMuteChatRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MuteChat.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        return !entity.isMuteChat;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // For 1 unmuted entity and a group of 2 listener entities holding 1 and 3 listeners,
            // four calls are made. An empty group makes none.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.muteChatRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMuteChatRemoved(e);
                }
            }
        }
    }
}
