/*
 * Delivers the value of the MyInstagram component to listeners. Whenever the component is added to
 * a core entity, every IMyInstagramListener in the MyInstagramListener group receives both the
 * entity and that value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MyInstagramEventSystem : ReactiveSystem<CoreEntity> {

    readonly IGroup<CoreEntity> _listeners;
    readonly List<CoreEntity> _entityBuffer;
    readonly List<IMyInstagramListener> _listenerBuffer;

    public MyInstagramEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.MyInstagramListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<IMyInstagramListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.MyInstagram.Added());
    }

    protected override bool Filter(CoreEntity entity) {
        // Unlike the flag-based systems, this tests for the presence of a data component, dropping
        // entities whose component was removed before execution.
        return entity.hasMyInstagram;
    }

    protected override void Execute(List<CoreEntity> entities) {
        foreach (var e in entities) {
            // Looked up once per entity and shared by all of its listener calls.
            var component = e.myInstagram;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.myInstagramListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMyInstagram(e, component.value);
                }
            }
        }
    }
}
