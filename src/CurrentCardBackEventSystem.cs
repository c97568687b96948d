/*
 * Reports the current card back, as cardIndex, from a core entity to all registered listeners
 * whenever the component is added or replaced. The trigger, the filter and the nested listener
 * loops handle a batch of changes once per Execute, and each changed entity reaches every
 * listener.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CurrentCardBackEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    /// <summary>
    /// Reused between calls to avoid allocating a listener list for each listener entity.
    /// </summary>
    private readonly List<ICurrentCardBackListener> _listenerBuffer;

    public CurrentCardBackEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.CurrentCardBackListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ICurrentCardBackListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CurrentCardBack.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasCurrentCardBack;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.currentCardBack;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.currentCardBackListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnCurrentCardBack(entity, component.cardIndex);
                }
            }
        }
    }
}
