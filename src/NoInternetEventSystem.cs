/*
 * Signals all INoInternetListener objects when a core entity gets the NoInternet flag. The flag
 * carries no value, so listeners receive only the entity, and Filter skips entities whose flag was
 * cleared again before Execute.
 */
using System.Collections.Generic;
using Entitas;
public sealed class NoInternetEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<INoInternetListener> _listenerBuffer;

    public NoInternetEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.NoInternetListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<INoInternetListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.NoInternet.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.isNoInternet;
    }

    protected override void Execute(List<CoreEntity> entities) {
        // With two flagged entities and three listeners, this makes six OnNoInternet calls, one
        // for each entity and listener pair.
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.noInternetListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnNoInternet(e);
                }
            }
        }
    }
}
