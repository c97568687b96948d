/*
 * Notifies global listeners when the ConnectToGooglePlease flag is added to a core entity. Each
 * run goes through the collected entities and rechecks the flag. For each one it calls every
 * listener registered on the entities of the ConnectToGooglePleaseListener group, passing the
 * flagged entity.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class ConnectToGooglePleaseEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<IConnectToGooglePleaseListener> _listenerBuffer;

    public ConnectToGooglePleaseEventSystem(Contexts contexts) : base(contexts.core)
    {
        // Built once in the constructor, and Entitas keeps the group current as listener
        // components come and go.
        _listeners = contexts.core.GetGroup(CoreMatcher.ConnectToGooglePleaseListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IConnectToGooglePleaseListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.ConnectToGooglePlease.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isConnectToGooglePlease;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Cleared for each listener entity, so lists from different entities are never
                // mixed.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.connectToGooglePleaseListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnConnectToGooglePlease(entity);
                }
            }
        }
    }
}
