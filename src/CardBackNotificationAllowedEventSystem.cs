/*
 * Tells global listeners that the CardBackNotificationAllowed flag was set on a core entity. The
 * system owns a collector on flag additions and checks that the flag is still present when it
 * runs. It then calls OnCardBackNotificationAllowed on every listener held by every entity in the
 * listener group.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CardBackNotificationAllowedEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<ICardBackNotificationAllowedListener> _listenerBuffer;

    public CardBackNotificationAllowedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.CardBackNotificationAllowedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ICardBackNotificationAllowedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackNotificationAllowed.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isCardBackNotificationAllowed;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            // For each flagged entity the whole listener group is walked again, so three flagged
            // entities give three calls to each listener.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.cardBackNotificationAllowedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnCardBackNotificationAllowed(entity);
                }
            }
        }
    }
}
