/*
 * Sends every game entity that gains a DoLoo component, with its playerID, to all listeners held
 * by entities in the DoLooListener group. Listeners receive events from any entity, not only their
 * own, because the listener lookup goes through a context-wide group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DoLooEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IDoLooListener> _listenerBuffer;

    public DoLooEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.DoLooListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IDoLooListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.DoLoo.Added());
    }

    /// <summary>
    /// The collector records the entity at add time; if DoLoo is removed before Execute runs, this
    /// check skips it and no listener hears about it.
    /// </summary>
    protected override bool Filter(GameEntity entity) {
        return entity.hasDoLoo;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.doLoo;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.doLooListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnDoLoo(e, component.playerID);
                }
            }
        }
    }
}
