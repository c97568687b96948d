/*
 * Notifies the listeners attached to a game entity when that entity gains the SelectedCard flag.
 * Only the entity's own SelectedCardListener list is called, not listeners elsewhere, and only if
 * the entity has that component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SelectedCardEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ISelectedCardListener> _listenerBuffer;

    public SelectedCardEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ISelectedCardListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SelectedCard.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Skips entities that have lost the flag since they were collected, and entities with no
        // listener component.
        return entity.isSelectedCard && entity.hasSelectedCardListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Copying the list lets a listener unregister during its callback without breaking the
            // loop.
            _listenerBuffer.AddRange(e.selectedCardListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSelectedCard(e);
            }
        }
    }
}
