/*
 * Calls listeners stored on the same entity whose Player component was added, passing its
 * playerID. Unlike the other event systems here, it needs no separate listener group, because each
 * entity carries its own listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayerEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IPlayerListener> _listenerBuffer;

    public PlayerEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IPlayerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both components are needed because the listeners live on e itself. An entity given
        // Player but no PlayerListener is skipped, and so is one that lost Player before Execute.
        return entity.hasPlayer && entity.hasPlayerListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.player;
            _listenerBuffer.Clear();
            // The loop runs over a copy of the listener list, so a listener may change that list
            // during OnPlayer.
            _listenerBuffer.AddRange(e.playerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPlayer(e, component.playerID);
            }
        }
    }
}
