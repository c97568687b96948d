/*
 * Calls OnYouGotAbandon on every listener when an entity gains the YouGotAbandon flag in the core
 * context. Each collected entity goes to all listener lists in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class YouGotAbandonEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IYouGotAbandonListener> _listenerBuffer;

    public YouGotAbandonEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.YouGotAbandonListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IYouGotAbandonListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // Only an actual off-to-on change of the flag is collected.
        return context.CreateCollector(CoreMatcher.YouGotAbandon.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Skipped if the flag was removed again before the system runs.
        return entity.isYouGotAbandon;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a listener can add or remove listeners in its callback without
                // breaking the loop.
                _listenerBuffer.AddRange(listenerEntity.youGotAbandonListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnYouGotAbandon(e);
                }
            }
        }
    }
}
