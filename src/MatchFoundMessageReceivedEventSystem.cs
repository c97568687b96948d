/*
 * Reports the MatchFoundMessageReceived flag being set on a game entity to every listener held by
 * entities in the MatchFoundMessageReceivedListener group. The flagged entity is passed to
 * OnMatchFoundMessageReceived.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchFoundMessageReceivedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchFoundMessageReceivedListener> _listenerBuffer;

    public MatchFoundMessageReceivedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchFoundMessageReceivedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchFoundMessageReceivedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // Entities are gathered when the flag is added and handed to Execute the next time the
        // system runs. The base system then clears the collector, so each addition is reported in
        // one run only.
        return context.CreateCollector(GameMatcher.MatchFoundMessageReceived.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchFoundMessageReceivedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchFoundMessageReceived(e);
                }
            }
        }
    }
}
