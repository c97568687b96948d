/*
 * Calls OnGameStart on every registered listener once for each game entity newly flagged
 * GameStart. Because GameStart is a flag, the only argument is the entity itself; listener
 * entities come from the GameStartListener group and are rescanned for every event entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameStartEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IGameStartListener> _listenerBuffer;

    public GameStartEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.GameStartListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IGameStartListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.GameStart.Added());
    }

    /// <summary>
    /// Tested at Execute time, so an entity whose flag was set and then cleared before the system
    /// ran is skipped.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.isGameStart;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.gameStartListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnGameStart(e);
                }
            }
        }
    }
}
