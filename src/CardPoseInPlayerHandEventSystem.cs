/*
 * Notifies an entity's own listeners of a newly added CardPoseInPlayerHand and passes its pos.
 * Only listeners on the same game entity are called, and the entity must carry both the pose
 * component and its listener component when the system runs.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CardPoseInPlayerHandEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<ICardPoseInPlayerHandListener> _listenerBuffer;

    public CardPoseInPlayerHandEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ICardPoseInPlayerHandListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CardPoseInPlayerHand.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCardPoseInPlayerHand && entity.hasCardPoseInPlayerHandListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.cardPoseInPlayerHand;
            _listenerBuffer.Clear();
            // The snapshot lets a listener remove itself from this entity's list during the
            // callback while the remaining listeners are still called.
            _listenerBuffer.AddRange(entity.cardPoseInPlayerHandListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCardPoseInPlayerHand(entity, component.pos);
            }
        }
    }
}
