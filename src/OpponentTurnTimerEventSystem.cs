/*
 * Broadcasts newly added opponentTurnTimer values to every IOpponentTurnTimerListener. Unlike most
 * of the event systems here, it works on the game context, so both the trigger and the listener
 * group are on GameEntity.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentTurnTimerEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IOpponentTurnTimerListener> _listenerBuffer;

    public OpponentTurnTimerEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.OpponentTurnTimerListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IOpponentTurnTimerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.OpponentTurnTimer.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Filter skips timers removed after collection but before this run, so no stale value is
        // sent.
        return entity.hasOpponentTurnTimer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.opponentTurnTimer;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Clearing and then refilling the shared buffer for each listener entity keeps
                // earlier listeners from being called twice.
                _listenerBuffer.AddRange(listenerEntity.opponentTurnTimerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentTurnTimer(e, component.value);
                }
            }
        }
    }
}
