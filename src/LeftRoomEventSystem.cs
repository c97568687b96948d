/*
 * Raises OnLeftRoom for every listener whenever a game entity is flagged LeftRoom, passing just
 * the entity. The flag carries no payload, and each event entity is reported to each listener on
 * each entity of the LeftRoomListener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LeftRoomEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<ILeftRoomListener> _listenerBuffer;

    public LeftRoomEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.LeftRoomListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<ILeftRoomListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.LeftRoom.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isLeftRoom;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Refilled from the group on every event entity, so the buffer never holds stale
            // listener entities from a previous event.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.leftRoomListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnLeftRoom(e);
                }
            }
        }
    }
}
