/*
 * Passes each newly added BuyAvatarRequest on a core entity to every listener in the
 * BuyAvatarRequestListener group, along with the requested avatarID. Entitas reports a Replace as
 * an addition to Added collectors, so replacing an existing request fires the listeners again.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class BuyAvatarRequestEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<IBuyAvatarRequestListener> _listenerBuffer;

    public BuyAvatarRequestEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.BuyAvatarRequestListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IBuyAvatarRequestListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.BuyAvatarRequest.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasBuyAvatarRequest;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The component is fetched once per entity rather than once per listener call, and its
            // avatarID is passed to every listener of every listener entity.
            var component = entity.buyAvatarRequest;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.buyAvatarRequestListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnBuyAvatarRequest(entity, component.avatarID);
                }
            }
        }
    }
}
