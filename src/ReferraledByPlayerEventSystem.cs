/*
 * Broadcasts the ReferraledByPlayer value when that component is added to a core entity. The
 * listeners come from the ReferraledByPlayerListener group, and each receives the entity and
 * component.value; this system's removal counterpart reacts to the opposite change.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReferraledByPlayerEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IReferraledByPlayerListener> _listenerBuffer;

    public ReferraledByPlayerEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.ReferraledByPlayerListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IReferraledByPlayerListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.ReferraledByPlayer.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Entities that lost the component again before Execute are skipped, so
        // e.referraledByPlayer is always present below.
        return entity.hasReferraledByPlayer;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.referraledByPlayer;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The loop runs over this copy, not the component's list, so a listener may change
                // its subscription during OnReferraledByPlayer.
                _listenerBuffer.AddRange(listenerEntity.referraledByPlayerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnReferraledByPlayer(e, component.value);
                }
            }
        }
    }
}
