/*
 * Broadcasts the Player1Aces value whenever that component is added to a game entity. Each
 * collected entity and its value go to every IPlayer1AcesListener stored on the entities of the
 * Player1AcesListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player1AcesEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer1AcesListener> _listenerBuffer;

    public Player1AcesEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player1AcesListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer1AcesListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player1Aces.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity can lose the component between collection and Execute, and this check keeps
        // e.player1Aces from being read on such an entity.
        return entity.hasPlayer1Aces;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player1Aces;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The loop runs over this copy, not the component's own list, so a listener that
                // changes that list during its callback doesn't alter the enumeration in progress.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player1AcesListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer1Aces(e, component.value);
                }
            }
        }
    }
}
