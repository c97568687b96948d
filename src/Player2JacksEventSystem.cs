/*
 * Relays the Player2Jacks value to listeners when the component is added to a game entity.
 * Listener entities come from the Player2JacksListener group, and each IPlayer2JacksListener they
 * hold is called once per collected entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player2JacksEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer2JacksListener> _listenerBuffer;

    public Player2JacksEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player2JacksListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer2JacksListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player2Jacks.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPlayer2Jacks;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // This is read before the listener loops, so every listener sees the value the entity
            // held when Execute began, even if an earlier listener replaces it.
            var component = e.player2Jacks;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Clearing first keeps listeners from the previous listener entity from being
                // called twice.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player2JacksListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer2Jacks(e, component.value);
                }
            }
        }
    }
}
