/*
 * Forwards the MuteChat flag being set on a core entity to every IMuteChatListener stored on core
 * entities in the MuteChatListener group. Each listener gets one OnMuteChat call per flagged
 * entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MuteChatEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMuteChatListener> _listenerBuffer;

    public MuteChatEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MuteChatListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMuteChatListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MuteChat.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isMuteChat;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Listeners are copied out first, so a callback that subscribes or unsubscribes on
                // this entity affects only later notifications, not the current loop.
                _listenerBuffer.AddRange(listenerEntity.muteChatListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMuteChat(e);
                }
            }
        }
    }
}
