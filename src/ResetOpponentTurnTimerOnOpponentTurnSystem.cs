/*
 * On every turn change, starts a fresh opponent timer if it is the opponent's turn in an
 * unfinished online match, and otherwise removes any running timer. Starting the timer through
 * Replace also sets off the countdown loop in AddDeltaTimeToOpponentTimerComponentSystem.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class ResetOpponentTurnTimerOnOpponentTurnSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public ResetOpponentTurnTimerOnOpponentTurnSystem(Contexts contexts) : base(contexts.game)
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
        // Without a self entity there is no player ID to compare, so the turn is treated as not
        // the opponent's.
        if (!contexts.game.isOfflineGame && !contexts.game.isMatchFinish && contexts.core.hasSelf && contexts.core.self.playerID != contexts.game.turn.turnID)
        {
            // Gives the opponent two seconds beyond the configured turn time; for example, a
            // turnTime of 30 starts the timer at 32.
            contexts.game.ReplaceOpponentTurnTimer(contexts.meta.gameConfigService.Service.turnTime + 2);
        }
        else if (contexts.game.hasOpponentTurnTimer)
        {
            // The opponent's clock stops on the local player's turn.
            contexts.game.RemoveOpponentTurnTimer();
        }
    }
}
