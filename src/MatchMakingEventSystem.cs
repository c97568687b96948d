/*
 * Notifies every IMatchMakingListener stored on game entities with a MatchMakingListener component
 * whenever the MatchMaking flag is set on a game entity. Filter skips entities whose flag is
 * already gone again.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchMakingEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchMakingListener> _listenerBuffer;

    public MatchMakingEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchMakingListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchMakingListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchMaking.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMatchMaking;
    }

    protected override void Execute(List<GameEntity> entities) {
        // Every listener hears about one flagged entity before the next flagged entity is
        // processed. If the listener group is empty, the inner loop does nothing and no calls are
        // made.
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchMakingListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchMaking(e);
                }
            }
        }
    }
}
