/*
 * When a game entity gains the SelectedForFishing flag, calls each listener in that same entity's
 * SelectedForFishingListener list. Removal is handled by a separate system with its own listener
 * list.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SelectedForFishingEventSystem : ReactiveSystem<GameEntity> {

    readonly List<ISelectedForFishingListener> _listenerBuffer;

    public SelectedForFishingEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<ISelectedForFishingListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SelectedForFishing.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Both checks are needed: the flag may have been removed again before this runs, and
        // entities without listeners have nothing to call.
        return entity.isSelectedForFishing && entity.hasSelectedForFishingListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // The listener list is copied, so a callback may change it while the loop runs.
            _listenerBuffer.AddRange(e.selectedForFishingListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSelectedForFishing(e);
            }
        }
    }
}
