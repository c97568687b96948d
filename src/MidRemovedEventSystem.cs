/*
 * On removal of the Mid flag, calls OnMidRemoved on the listeners stored on that same entity.
 * Listeners on other entities are not notified.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MidRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IMidRemovedListener> _listenerBuffer;

    public MidRemovedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMidRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Mid.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities whose flag was set again before execution, and skips entities with no
        // MidRemovedListener of their own.
        return !entity.isMid && entity.hasMidRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.midRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnMidRemoved(e);
            }
        }
    }
}
