/*
 * Pushes the Player1Score value to every IPlayer1ScoreListener on the entities of the
 * Player1ScoreListener group when the component is added to a game entity. Filter drops entities
 * that lost the score again, and Execute then calls the listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player1ScoreEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer1ScoreListener> _listenerBuffer;

    public Player1ScoreEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player1ScoreListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer1ScoreListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // In Entitas, replacing an existing component also counts as an add for a collector.
        // Entities are held in a set, so a score replaced three times before Execute is reported
        // once, with its latest value.
        return context.CreateCollector(GameMatcher.Player1Score.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPlayer1Score;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player1Score;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Copying first means a listener that unsubscribes itself inside OnPlayer1Score
                // doesn't break enumeration.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player1ScoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer1Score(e, component.value);
                }
            }
        }
    }
}
