/*
 * Reports Player2Score changes on game entities to every IPlayer2ScoreListener on the entities of
 * the Player2ScoreListener group. The collector gathers an entity whenever the component is added
 * or replaced, and Execute passes the entity and its score to every listener.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player2ScoreEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer2ScoreListener> _listenerBuffer;

    public Player2ScoreEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player2ScoreListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer2ScoreListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player2Score.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // This rejects entities whose score was removed after being collected, because reading
        // e.player2Score on them would fail.
        return entity.hasPlayer2Score;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player2Score;
            // The group is copied into _entityBuffer, so listener entities created or destroyed
            // during callbacks don't affect this pass.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player2ScoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer2Score(e, component.value);
                }
            }
        }
    }
}
