/*
 * Passes each newly added ImOut component in the game context, with its deserterPlayerIndex, to
 * every listener on entities in the ImOutListener group. Each event entity triggers a fresh scan
 * of that group, and every listener entity's list is copied before calling OnImOut, so callbacks
 * may change listener lists without breaking iteration.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ImOutEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IImOutListener> _listenerBuffer;

    public ImOutEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.ImOutListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IImOutListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ImOut.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasImOut;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // One read per event entity; all listeners get the same deserterPlayerIndex.
            var component = e.imOut;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.imOutListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnImOut(e, component.deserterPlayerIndex);
                }
            }
        }
    }
}
