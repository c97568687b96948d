/*
 * Delivers a newly added CardBackRewardedFromVideo component on a core entity, together with its
 * index, to every listener registered in the core context's listener group. Execute reads the
 * component once per entity, then walks each listener entity's list through a reusable buffer.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CardBackRewardedFromVideoEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<ICardBackRewardedFromVideoListener> _listenerBuffer;

    public CardBackRewardedFromVideoEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.CardBackRewardedFromVideoListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ICardBackRewardedFromVideoListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CardBackRewardedFromVideo.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities whose component was removed after collection are dropped here, so the component
        // read in Execute is always present.
        return entity.hasCardBackRewardedFromVideo;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.cardBackRewardedFromVideo;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.cardBackRewardedFromVideoListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnCardBackRewardedFromVideo(entity, component.index);
                }
            }
        }
    }
}
