/*
 * Forwards each addition of the core Abandon component to every listener registered on any entity
 * in the core context's AbandonListener group. The collector gathers entities whose Abandon was
 * added. Filter drops those that lost it before the run, and Execute calls each listener with the
 * entity and the component's value.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AbandonEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<IAbandonListener> _listenerBuffer;

    public AbandonEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.AbandonListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IAbandonListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.Abandon.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasAbandon;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.abandon;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                // Copying into a buffer lets a listener unregister itself during OnAbandon without
                // breaking the loop over the stored list.
                _listenerBuffer.AddRange(listenerEntity.abandonListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAbandon(entity, component.value);
                }
            }
        }
    }
}
