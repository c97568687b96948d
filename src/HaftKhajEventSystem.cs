/*
 * Broadcasts each HaftKhaj component added in the game context to all HaftKhaj listeners, with the
 * entity, the playerID and numberOfKhajs. Filter rechecks presence at execute time, and for each
 * event the listener group is copied into _entityBuffer before each listener entity's listener
 * list is copied and invoked.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HaftKhajEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IHaftKhajListener> _listenerBuffer;

    public HaftKhajEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.HaftKhajListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IHaftKhajListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.HaftKhaj.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasHaftKhaj;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured before the loops so all listeners receive the same playerID and
            // numberOfKhajs for this entity.
            var component = e.haftKhaj;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.haftKhajListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnHaftKhaj(e, component.playerID, component.numberOfKhajs);
                }
            }
        }
    }
}
