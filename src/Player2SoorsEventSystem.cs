/*
 * Sends the Player2Soors value to listeners when that component is added to a game entity. For
 * each collected entity, every listener held by the entities of the Player2SoorsListener group is
 * called with the entity and its value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player2SoorsEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer2SoorsListener> _listenerBuffer;

    public Player2SoorsEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player2SoorsListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer2SoorsListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player2Soors.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity whose component was removed again before Execute is skipped, so
        // component.value below is always present.
        return entity.hasPlayer2Soors;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player2Soors;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The list is refilled from the component on every pass, and the loop runs over
                // this copy, so listeners can unsubscribe during the call.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player2SoorsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer2Soors(e, component.value);
                }
            }
        }
    }
}
