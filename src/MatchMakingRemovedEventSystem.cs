/*
 * Counterpart of the matchmaking event for removal. Clearing the MatchMaking flag on a game entity
 * calls OnMatchMakingRemoved on every listener registered in the MatchMakingRemovedListener group,
 * passing the entity that lost the flag.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchMakingRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchMakingRemovedListener> _listenerBuffer;

    public MatchMakingRemovedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchMakingRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchMakingRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchMaking.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Only entities still lacking the flag at execution time are reported. A flag that is
        // removed and restored within one batch yields no call.
        return !entity.isMatchMaking;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchMakingRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchMakingRemoved(e);
                }
            }
        }
    }
}
