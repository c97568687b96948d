/*
 * Broadcasts the RemainingDeckCards value when that component is added to or replaced on a game
 * entity. For every collected entity that still has it, each IRemainingDeckCardsListener held by
 * the entities of the RemainingDeckCardsListener group is called with the entity and its value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RemainingDeckCardsEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IRemainingDeckCardsListener> _listenerBuffer;

    public RemainingDeckCardsEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.RemainingDeckCardsListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IRemainingDeckCardsListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.RemainingDeckCards.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // This drops entities whose RemainingDeckCards was removed after collection, because
        // e.remainingDeckCards would be unavailable on them.
        return entity.hasRemainingDeckCards;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.remainingDeckCards;
            // With an empty listener group nothing is called. Otherwise the group is copied into
            // _entityBuffer first, so changes to the group during callbacks don't affect this
            // loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.remainingDeckCardsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnRemainingDeckCards(e, component.value);
                }
            }
        }
    }
}
