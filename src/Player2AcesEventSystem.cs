/*
 * Dispatches the Player2Aces value when that component is added to a game entity. The listeners
 * come from the Player2AcesListener group, and each gets the entity and its value, in the order of
 * the group copy and then of each listener list.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player2AcesEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer2AcesListener> _listenerBuffer;

    public Player2AcesEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player2AcesListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer2AcesListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player2Aces.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Entities that no longer have the component when Execute runs are filtered out, so
        // e.player2Aces below always exists.
        return entity.hasPlayer2Aces;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player2Aces;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The loop enumerates a copy, so a listener that removes itself from the list
                // while being called does not throw.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player2AcesListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer2Aces(e, component.value);
                }
            }
        }
    }
}
