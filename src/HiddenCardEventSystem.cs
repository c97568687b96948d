/*
 * Calls the HiddenCard listeners stored on an entity itself when that same entity gains the
 * HiddenCard flag. There is no listener group: an entity with the flag but no HiddenCardListener
 * component is filtered out and nobody is called.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HiddenCardEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IHiddenCardListener> _listenerBuffer;

    public HiddenCardEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IHiddenCardListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.HiddenCard.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isHiddenCard && entity.hasHiddenCardListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copied into the buffer so listener changes made during a callback leave this loop's
            // list intact.
            _listenerBuffer.AddRange(e.hiddenCardListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnHiddenCard(e);
            }
        }
    }
}
