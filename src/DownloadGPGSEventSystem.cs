/*
 * Raises OnDownloadGPGS for each core entity that gets the DownloadGPGS flag, calling every
 * listener stored on entities in the DownloadGPGSListener group. DownloadGPGS is a flag, so Filter
 * tests isDownloadGPGS and listeners get only the entity, with no payload.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DownloadGPGSEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IDownloadGPGSListener> _listenerBuffer;

    public DownloadGPGSEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.DownloadGPGSListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IDownloadGPGSListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.DownloadGPGS.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isDownloadGPGS;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The listener group is read into _entityBuffer anew for each event entity, so
            // listener entities added by an earlier callback in the same batch are included for
            // later events.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.downloadGPGSListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnDownloadGPGS(e);
                }
            }
        }
    }
}
