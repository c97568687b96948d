/*
 * Reports battle completion on the game context: when the BattleFinish flag is added to a game
 * entity, every listener stored on entities in the BattleFinishListener group receives
 * OnBattleFinish with that entity. Listener lists are snapshotted before the calls, so a listener
 * removed inside a callback is still called for the current event.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class BattleFinishEventSystem : ReactiveSystem<GameEntity>
{
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IBattleFinishListener> _listenerBuffer;

    public BattleFinishEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.BattleFinishListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IBattleFinishListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BattleFinish.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Rechecks the flag because the collector keeps entities even if BattleFinish was removed
        // before Execute.
        return entity.isBattleFinish;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.battleFinishListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnBattleFinish(entity);
                }
            }
        }
    }
}
