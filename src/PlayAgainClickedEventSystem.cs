/*
 * Reacts when the PlayAgainClicked flag is set on a game entity and calls OnPlayAgainClicked on
 * every IPlayAgainClickedListener held by the entities in the PlayAgainClickedListener group. The
 * collector gathers entities as the flag is added, Filter drops any that lost it before Execute
 * runs, and Execute passes each remaining entity to all listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayAgainClickedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayAgainClickedListener> _listenerBuffer;

    public PlayAgainClickedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.PlayAgainClickedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayAgainClickedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.PlayAgainClicked.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isPlayAgainClicked;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // GetEntities fills _entityBuffer with a copy of the group's members, so listener
            // entities added or destroyed inside a callback don't change this loop. If the group
            // is empty, no listener is called.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playAgainClickedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayAgainClicked(e);
                }
            }
        }
    }
}
