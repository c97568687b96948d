/*
 * Signals every IParticipantLeftListener when an entity in the game context gets the
 * ParticipantLeft flag. Only the entity is passed, and Filter skips entities whose flag was
 * cleared before Execute.
 */
using System.Collections.Generic;
using Entitas;
public sealed class ParticipantLeftEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IParticipantLeftListener> _listenerBuffer;

    public ParticipantLeftEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.ParticipantLeftListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IParticipantLeftListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ParticipantLeft.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isParticipantLeft;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // The group is snapshotted again for each collected entity, so a listener entity added
            // while one participant is being handled is notified of the next one.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The list is copied so listeners may remove themselves inside OnParticipantLeft.
                _listenerBuffer.AddRange(listenerEntity.participantLeftListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnParticipantLeft(e);
                }
            }
        }
    }
}
