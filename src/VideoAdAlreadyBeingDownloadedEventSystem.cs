/*
 * Notifies every listener when an entity is marked VideoAdAlreadyBeingDownloaded. Each collected
 * entity is handed to every listener list in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class VideoAdAlreadyBeingDownloadedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IVideoAdAlreadyBeingDownloadedListener> _listenerBuffer;

    public VideoAdAlreadyBeingDownloadedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.VideoAdAlreadyBeingDownloadedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IVideoAdAlreadyBeingDownloadedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // The flag is not unique, so several marked entities in one frame give one call per entity
        // to each listener.
        return context.CreateCollector(CoreMatcher.VideoAdAlreadyBeingDownloaded.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // An entity whose flag is already gone when this runs, for example one destroyed by
        // cleanup, fails this check and is skipped.
        return entity.isVideoAdAlreadyBeingDownloaded;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a callback can add or remove listeners without breaking iteration.
                _listenerBuffer.AddRange(listenerEntity.videoAdAlreadyBeingDownloadedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnVideoAdAlreadyBeingDownloaded(e);
                }
            }
        }
    }
}
