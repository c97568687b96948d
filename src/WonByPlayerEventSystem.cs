/*
 * When an entity gains WonByPlayer or has it replaced, calls the listeners stored on that same
 * entity with its player id; unlike the Any events, there is no listener group.
 */
using System.Collections.Generic;
using Entitas;

public sealed class WonByPlayerEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IWonByPlayerListener> _listenerBuffer;

    public WonByPlayerEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IWonByPlayerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.WonByPlayer.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity without its own listener component is skipped, so its win is not reported.
        return entity.hasWonByPlayer && entity.hasWonByPlayerListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.wonByPlayer;
            _listenerBuffer.Clear();
            // Copied so a listener can change the entity's list during its callback.
            _listenerBuffer.AddRange(e.wonByPlayerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnWonByPlayer(e, component.playerID);
            }
        }
    }
}
