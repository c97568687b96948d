/*
 * Tells every registered listener when the unique sound-effects flag is set. The collector gathers
 * entities that gain the flag, and each one is passed to every listener list held by entities in
 * the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SfxSoundEnableEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    /// <summary>
    /// Reused on each run to receive the group's entities without allocating.
    /// </summary>
    readonly List<CoreEntity> _entityBuffer;
    readonly List<ISfxSoundEnableListener> _listenerBuffer;

    public SfxSoundEnableEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.SfxSoundEnableListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ISfxSoundEnableListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.SfxSoundEnable.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Checked when the system runs, so a flag set and then cleared before that is not
        // reported.
        return entity.isSfxSoundEnable;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The list is copied so a listener can add or remove listeners in its callback
                // without breaking this loop.
                _listenerBuffer.AddRange(listenerEntity.sfxSoundEnableListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnSfxSoundEnable(e);
                }
            }
        }
    }
}
