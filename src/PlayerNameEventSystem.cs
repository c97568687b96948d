/*
 * Broadcasts PlayerName changes in the core context, not the game context. When the component is
 * added to a core entity, every IPlayerNameListener on the entities of the PlayerNameListener
 * group gets the entity and its name value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayerNameEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IPlayerNameListener> _listenerBuffer;

    public PlayerNameEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.PlayerNameListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IPlayerNameListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.PlayerName.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Entities that lost PlayerName between collection and Execute are dropped, so
        // e.playerName below is always present.
        return entity.hasPlayerName;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.playerName;
            // The group is copied into _entityBuffer so that callbacks which create or destroy
            // listener entities don't change this loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playerNameListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnPlayerName(e, component.value);
                }
            }
        }
    }
}
