/*
 * Relays each addition of the MatchFoundMessage flag on a game entity to all
 * IMatchFoundMessageListener instances registered through MatchFoundMessageListener components in
 * the game context.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchFoundMessageEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchFoundMessageListener> _listenerBuffer;

    public MatchFoundMessageEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchFoundMessageListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchFoundMessageListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchFoundMessage.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMatchFoundMessage;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Copying the listener list first lets OnMatchFoundMessage add or remove listeners
                // on this entity without altering the collection being iterated. Such changes take
                // effect for the next flagged entity.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchFoundMessageListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchFoundMessage(e);
                }
            }
        }
    }
}
