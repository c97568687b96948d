/*
 * Delivers newly added FreeCoinPanelPrizeForRate values from the core context to all listeners
 * registered through FreeCoinPanelPrizeForRateListener entities. The reactive collector supplies
 * the changed entities, Filter confirms the component is still present, and Execute fans each one
 * out to every listener entity's list. With no listener entities the group is empty and nothing is
 * called.
 */
using System.Collections.Generic;
using Entitas;

public sealed class FreeCoinPanelPrizeForRateEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IFreeCoinPanelPrizeForRateListener> _listenerBuffer;

    public FreeCoinPanelPrizeForRateEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.FreeCoinPanelPrizeForRateListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IFreeCoinPanelPrizeForRateListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.FreeCoinPanelPrizeForRate.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        return entity.hasFreeCoinPanelPrizeForRate;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.freeCoinPanelPrizeForRate;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Copying into _listenerBuffer means this loop walks a snapshot; changes a
                // callback makes to the component's own list are seen only on the next AddRange.
                _listenerBuffer.AddRange(listenerEntity.freeCoinPanelPrizeForRateListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnFreeCoinPanelPrizeForRate(e, component.value);
                }
            }
        }
    }
}
