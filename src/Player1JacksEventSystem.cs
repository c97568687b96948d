/*
 * Sends the Player1Jacks value to listeners each time the component is added to a game entity.
 * Listeners are found through the Player1JacksListener group, and each one receives the changed
 * entity together with its value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class Player1JacksEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayer1JacksListener> _listenerBuffer;

    public Player1JacksEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.Player1JacksListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayer1JacksListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player1Jacks.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPlayer1Jacks;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The component is read once per collected entity and reused for every listener, so
            // all of them get the same value.
            var component = e.player1Jacks;
            // The buffer is refilled on each pass, so listener entities added during an earlier
            // callback are included for the next collected entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.player1JacksListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayer1Jacks(e, component.value);
                }
            }
        }
    }
}
