/*
 * Works on the core context. When the MusicEnable flag is set on a core entity, every
 * IMusicEnableListener held by core entities in the MusicEnableListener group receives
 * OnMusicEnable with that entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MusicEnableEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    /// <summary>
    /// Scratch list refilled with a copy of the listener group for every flagged entity. Callbacks
    /// that add or remove MusicEnableListener components therefore do not disturb the loop in
    /// progress.
    /// </summary>
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMusicEnableListener> _listenerBuffer;

    public MusicEnableEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MusicEnableListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMusicEnableListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MusicEnable.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isMusicEnable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.musicEnableListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMusicEnable(e);
                }
            }
        }
    }
}
