/*
 * Notifies every listener when card-back unlocking stops being allowed. Entities that lose the
 * unique flag are collected, and each listener list in the listener group is called with them.
 */
using System.Collections.Generic;
using Entitas;

public sealed class UnlockingCardBackAllowedRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IUnlockingCardBackAllowedRemovedListener> _listenerBuffer;

    public UnlockingCardBackAllowedRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.UnlockingCardBackAllowedRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IUnlockingCardBackAllowedRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // Only a real on-to-off change is collected; clearing a flag that is already off raises
        // nothing.
        return context.CreateCollector(CoreMatcher.UnlockingCardBackAllowed.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // The removal is reported only if the flag is still off when this runs; turning it back on
        // in between hides it.
        return !entity.isUnlockingCardBackAllowed;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Refilled for each listener entity, so a callback that edits the stored list does
                // not disturb iteration.
                _listenerBuffer.AddRange(listenerEntity.unlockingCardBackAllowedRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnUnlockingCardBackAllowedRemoved(e);
                }
            }
        }
    }
}
