/*
 * Notifies global listeners when the AlreadyRewardedFromRate flag is set on a core entity. The
 * collector built by GetTrigger records each addition, and Execute handles the whole batch at
 * once. Each collected entity is passed to every listener held by the group's listener entities.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class AlreadyRewardedFromRateEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<IAlreadyRewardedFromRateListener> _listenerBuffer;

    public AlreadyRewardedFromRateEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.AlreadyRewardedFromRateListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IAlreadyRewardedFromRateListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.AlreadyRewardedFromRate.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isAlreadyRewardedFromRate;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            // GetEntities refills the shared _entityBuffer rather than allocating a new array each
            // time.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                // Listeners are copied first, so a callback that edits the listener component's
                // list does not invalidate this enumeration.
                _listenerBuffer.AddRange(listenerEntity.alreadyRewardedFromRateListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAlreadyRewardedFromRate(entity);
                }
            }
        }
    }
}
