/*
 * Notifies all listeners held by MainMenuCoreListener entities each time a core entity receives
 * the MainMenuCore flag. The collector captures the add, Filter rechecks isMainMenuCore, and
 * Execute walks event entities outermost, listener entities next and each copied listener list
 * innermost.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MainMenuCoreEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMainMenuCoreListener> _listenerBuffer;

    public MainMenuCoreEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.MainMenuCoreListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMainMenuCoreListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MainMenuCore.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isMainMenuCore;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Snapshot of the listener list, held in one reused buffer rather than a new list
                // per event.
                _listenerBuffer.AddRange(listenerEntity.mainMenuCoreListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMainMenuCore(e);
                }
            }
        }
    }
}
