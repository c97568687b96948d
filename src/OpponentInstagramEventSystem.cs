/*
 * Pushes the value of a newly added opponentInstagram component to every
 * IOpponentInstagramListener in the core context. Execute walks each changed entity, then each
 * listener entity, then each listener on it, so the number of calls is entities times listeners.
 */
using System.Collections.Generic;
using Entitas;
public sealed class OpponentInstagramEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IOpponentInstagramListener> _listenerBuffer;

    public OpponentInstagramEventSystem(Contexts contexts) : base(contexts.core) {
        _listeners = contexts.core.GetGroup(CoreMatcher.OpponentInstagramListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IOpponentInstagramListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.OpponentInstagram.Added());
    }

    /// <summary>
    /// Filter drops entities whose component was removed after they were collected but before this
    /// run.
    /// </summary>
    protected override bool Filter(CoreEntity entity) {
        return entity.hasOpponentInstagram;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            var component = e.opponentInstagram;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy of the listener list is walked, so callbacks may change the original list
                // mid-pass.
                _listenerBuffer.AddRange(listenerEntity.opponentInstagramListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnOpponentInstagram(e, component.value);
                }
            }
        }
    }
}
