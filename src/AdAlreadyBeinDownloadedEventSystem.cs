/*
 * Relays the AdAlreadyBeinDownloaded flag to global listeners: whenever the flag is set on a core
 * entity, every listener on every entity in the listener group is called with that entity. Because
 * the loops nest, two flagged entities and three listener entities holding one listener each
 * produce six calls.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AdAlreadyBeinDownloadedEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<IAdAlreadyBeinDownloadedListener> _listenerBuffer;

    public AdAlreadyBeinDownloadedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.AdAlreadyBeinDownloadedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IAdAlreadyBeinDownloadedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.AdAlreadyBeinDownloaded.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // The flag may be cleared between collection and execution, and such entities are skipped.
        return entity.isAdAlreadyBeinDownloaded;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.adAlreadyBeinDownloadedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAdAlreadyBeinDownloaded(entity);
                }
            }
        }
    }
}
