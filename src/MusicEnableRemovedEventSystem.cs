/*
 * When the MusicEnable flag is removed from a core entity, calls OnMusicEnableRemoved on every
 * listener registered through the MusicEnableRemovedListener group in the core context.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MusicEnableRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMusicEnableRemovedListener> _listenerBuffer;

    public MusicEnableRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MusicEnableRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMusicEnableRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MusicEnable.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // Checks again that the flag is absent at execution time. If the flag was cleared and set
        // again before the system ran, the entity no longer matches and no removed event is sent,
        // even though the collector caught the removal.
        return !entity.isMusicEnable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.musicEnableRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMusicEnableRemoved(e);
                }
            }
        }
    }
}
