/*
 * Sends the turn id to every listener whenever the unique Turn component is added or replaced in
 * the game context. Each listener list in the listener group is called with the entity and the id.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TurnEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<ITurnListener> _listenerBuffer;

    public TurnEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.TurnListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<ITurnListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Checked when the system runs; if Turn was removed in the meantime, nothing is sent.
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.turn;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so a listener can unsubscribe inside OnTurn without breaking the
                // iteration.
                _listenerBuffer.AddRange(listenerEntity.turnListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnTurn(e, component.turnID);
                }
            }
        }
    }
}
