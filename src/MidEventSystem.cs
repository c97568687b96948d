/*
 * Calls OnMid on the listeners stored on the very entity whose Mid flag was set, so no listener
 * group or entity buffer is kept.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MidEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IMidListener> _listenerBuffer;

    public MidEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMidListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Mid.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Passes only entities that are still flagged and also carry their own MidListener, since
        // those hold the listeners to call.
        return entity.isMid && entity.hasMidListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.midListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnMid(e);
            }
        }
    }
}
