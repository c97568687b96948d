/*
 * Forwards the id of a newly added opponentAvatar component on a core entity to every
 * IOpponentAvatarListener. The collector triggers on add, Filter confirms the component is still
 * present, and Execute calls each listener once per changed entity.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentAvatarEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentAvatarListener> _listenerBuffer;

    public OpponentAvatarEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentAvatarListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentAvatarListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentAvatar.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentAvatar;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // The component is read when Execute runs, so listeners see the value current at that
            // moment, which may differ from the one that triggered collection.
            var component = e.opponentAvatar;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.opponentAvatarListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentAvatar(e, component.id);
                }
            }
        }
    }
}
