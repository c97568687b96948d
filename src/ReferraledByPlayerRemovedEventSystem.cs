/*
 * Reports when ReferraledByPlayer is removed from a core entity. Every
 * IReferraledByPlayerRemovedListener on the entities of the ReferraledByPlayerRemovedListener
 * group is called with that entity. No value is passed, because the component is already gone when
 * the listeners run.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ReferraledByPlayerRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IReferraledByPlayerRemovedListener> _listenerBuffer;

    public ReferraledByPlayerRemovedEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.ReferraledByPlayerRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IReferraledByPlayerRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // This collects on removal rather than on addition, so it fires on the opposite change
        // from ReferraledByPlayerEventSystem.
        return context.CreateCollector(CoreMatcher.ReferraledByPlayer.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // If the component was added back before Execute, the entity is skipped, so listeners only
        // hear about removals that still hold.
        return !entity.hasReferraledByPlayer;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.referraledByPlayerRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnReferraledByPlayerRemoved(e);
                }
            }
        }
    }
}
