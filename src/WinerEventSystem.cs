/*
 * Sends the winning player's id to every listener whenever the unique Winer component is added or
 * replaced in the game context. Each listener list in the listener group is called with the entity
 * and the id.
 */
using System.Collections.Generic;
using Entitas;

public sealed class WinerEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IWinerListener> _listenerBuffer;

    public WinerEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.WinerListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IWinerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // For Entitas groups a Replace counts as an add, so a new winner id set with Replace is
        // reported again.
        return context.CreateCollector(GameMatcher.Winer.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasWiner;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, so every listener sees the same id.
            var component = e.winer;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so listeners can subscribe or unsubscribe during OnWiner safely for this
                // loop.
                _listenerBuffer.AddRange(listenerEntity.winerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnWiner(e, component.winerPlayerID);
                }
            }
        }
    }
}
