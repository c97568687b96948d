/*
 * When the unique TestView flag is set in the game context, calls OnTestView on each listener held
 * by every entity in the listener group, once for each collected entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TestViewEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<ITestViewListener> _listenerBuffer;

    public TestViewEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.TestViewListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<ITestViewListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TestView.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Checked when the system runs; a flag cleared before then is not reported.
        return entity.isTestView;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // GetEntities fills the reused buffer, so no array is allocated per run.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // A copy is taken so callbacks can add or remove listeners while this loop runs.
                _listenerBuffer.AddRange(listenerEntity.testViewListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnTestView(e);
                }
            }
        }
    }
}
