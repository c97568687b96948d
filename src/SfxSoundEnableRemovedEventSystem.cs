/*
 * Tells every registered listener when the unique sound-effects flag is cleared, mirroring the
 * Added event system. The collector gathers entities that lose the flag, and each listener list in
 * the listener group is called with them.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SfxSoundEnableRemovedEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<ISfxSoundEnableRemovedListener> _listenerBuffer;

    public SfxSoundEnableRemovedEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.SfxSoundEnableRemovedListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ISfxSoundEnableRemovedListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.SfxSoundEnable.Removed());
    }

    protected override bool Filter(CoreEntity entity) {
        // The flag must still be off when this runs; if it was set again in between, the removal
        // is not reported.
        return !entity.isSfxSoundEnable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Cleared and refilled for each listener entity, so a callback that changes the
                // stored list does not disturb this iteration.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.sfxSoundEnableRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnSfxSoundEnableRemoved(e);
                }
            }
        }
    }
}
