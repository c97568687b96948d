/*
 * Broadcasts each newly added DahLoo component in the game context to every registered DahLoo
 * listener, passing the entity and its playerID. The collector gathers entities as the component
 * is added, Filter drops any that lost it before Execute, and each listener entity in the group is
 * notified for each event entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DahLooEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IDahLooListener> _listenerBuffer;

    public DahLooEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.DahLooListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IDahLooListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.DahLoo.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasDahLoo;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.dahLoo;
            // GetEntities refills the shared buffer on each pass, so two events in one batch and
            // one listener entity holding three listeners give six OnDahLoo calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.dahLooListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnDahLoo(e, component.playerID);
                }
            }
        }
    }
}
