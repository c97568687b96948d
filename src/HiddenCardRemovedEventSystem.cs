/*
 * Notifies an entity's own HiddenCardRemoved listeners when the HiddenCard flag is cleared from
 * that entity. The collector fires on removal; Filter requires the flag to still be absent and a
 * HiddenCardRemovedListener component to be present, so a flag cleared and set again before
 * Execute produces no call.
 */
using System.Collections.Generic;
using Entitas;

public sealed class HiddenCardRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly List<IHiddenCardRemovedListener> _listenerBuffer;

    public HiddenCardRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new List<IHiddenCardRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.HiddenCard.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        return !entity.isHiddenCard && entity.hasHiddenCardRemovedListener;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.hiddenCardRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnHiddenCardRemoved(e);
            }
        }
    }
}
