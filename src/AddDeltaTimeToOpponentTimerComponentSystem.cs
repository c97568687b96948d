/*
 * Counts the opponent's turn timer down by one frame's deltaTime. Replacing the timer inside
 * Execute marks it as changed again. The collector therefore fires on the next run too, so the
 * countdown keeps itself going until the timer is removed.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class AddDeltaTimeToOpponentTimerComponentSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public AddDeltaTimeToOpponentTimerComponentSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OpponentTurnTimer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasOpponentTurnTimer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Runs once per Execute, not once per collected entity. For example, 12.0 with a deltaTime
        // of 0.016 becomes 11.984.
        contexts.game.ReplaceOpponentTurnTimer(contexts.game.opponentTurnTimer.value - contexts.core.deltaTime.value);
    }
}
