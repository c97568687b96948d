/*
 * Calls OnWinner on every listener when an entity gains the core Winner flag. Each collected
 * entity goes to all listener lists in the listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class WinnerEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IWinnerListener> _listenerBuffer;

    public WinnerEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.WinnerListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IWinnerListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        // Several entities flagged in one frame give one call each to every listener.
        return context.CreateCollector(CoreMatcher.Winner.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Skipped if the flag was cleared before the system runs.
        return entity.isWinner;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copied so callbacks can change the listener list without breaking this loop.
                _listenerBuffer.AddRange(listenerEntity.winnerListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnWinner(e);
                }
            }
        }
    }
}
