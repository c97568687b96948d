/*
 * Restarts the turn countdown. Whenever the game Turn component is added or replaced, for example
 * by the change-turn handler, the core timer is reset to the configured turnTime.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public class ReplaceTimerWithTurnSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public ReplaceTimerWithTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The new turn ID is not used: every turn gets the same configured length, counted down by
        // PutDeltaTimeInTimerSystem.
        this.contexts.core.ReplaceTimer(this.contexts.meta.gameConfigService.Service.turnTime);
    }
}
