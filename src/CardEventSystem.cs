/*
 * Sends a game entity's own Card value, cardNumber and type, to the listeners stored on that same
 * entity whenever Card is added. Unlike the group-based systems, this one keeps no listener group.
 * Filter requires both Card and CardListener, so an entity without its own listener component is
 * skipped.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CardEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<ICardListener> _listenerBuffer;

    public CardEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ICardListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Card.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasCard && entity.hasCardListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.card;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(entity.cardListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnCard(entity, component.cardNumber, component.type);
            }
        }
    }
}
