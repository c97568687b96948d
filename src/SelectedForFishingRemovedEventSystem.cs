/*
 * When a game entity loses the SelectedForFishing flag, calls each listener in that entity's
 * SelectedForFishingRemovedListener list, which is kept apart from the list used on addition.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SelectedForFishingRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ISelectedForFishingRemovedListener> _listenerBuffer;

    public SelectedForFishingRemovedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ISelectedForFishingRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        // Collects on removal, so this reacts to the flag going away, not to its addition.
        return context.CreateCollector(GameMatcher.SelectedForFishing.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity that got the flag back before this ran is skipped, so listeners only hear of
        // removals that still hold.
        return !entity.isSelectedForFishing && entity.hasSelectedForFishingRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.selectedForFishingRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSelectedForFishingRemoved(e);
            }
        }
    }
}
