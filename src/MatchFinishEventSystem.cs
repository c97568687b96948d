/*
 * Announces the MatchFinish flag being set on a game entity to every IMatchFinishListener stored
 * on game entities that carry MatchFinishListener. Each listener gets one OnMatchFinish call per
 * flagged entity, with that entity as the argument.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MatchFinishEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMatchFinishListener> _listenerBuffer;

    public MatchFinishEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MatchFinishListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMatchFinishListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MatchFinish.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // The flag can be cleared between collection and execution. Checking it again here keeps
        // entities that no longer have MatchFinish from being announced.
        return entity.isMatchFinish;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.matchFinishListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMatchFinish(e);
                }
            }
        }
    }
}
