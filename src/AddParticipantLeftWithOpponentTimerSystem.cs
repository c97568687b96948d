/*
 * Ends an online match as a win for the local player when the opponent's turn timer runs out. It
 * collects every replacement of the timer made by the countdown system but acts only once the
 * value falls below 0.1. It then tears the timer down and records that the opponent left.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
public class AddParticipantLeftWithOpponentTimerSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public AddParticipantLeftWithOpponentTimerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OpponentTurnTimer);
    }

    protected override bool Filter(GameEntity entity)
    {
        // A timer at 0.12 is held back until a later frame, while one at 0.09 passes.
        return entity.hasOpponentTurnTimer && entity.opponentTurnTimer.value < 0.1f;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var gameEntity in entities)
        {
            if(gameEntity.hasOpponentTurnTimer)
            {
                gameEntity.RemoveOpponentTurnTimer();
                // Destroying the entity that holds the unique timer leaves hasOpponentTurnTimer
                // false, so the countdown system's filter rejects it and the countdown loop stops.
                gameEntity.Destroy();
                
            }
        }
        Debug.Log("this daste khar works alot");
        // Bluetooth games and finished matches get only the timer teardown above and record no
        // leave or win.
        if (!contexts.game.isMatchFinish && !contexts.game.isBluetoothGame)
        {
            contexts.game.isParticipantLeft = true;
            contexts.core.ReplaceAbandon(0);

            // The first recorded win starts the count at 1, and each later one adds 1 to the
            // stored total.
            if (contexts.core.hasMyWins)
            {
                contexts.core.ReplaceMyWins(contexts.core.myWins.value + 1);
                Fabric.Answers.Answers.LogCustom("WinTestEventFuckedUp", null);
            }
            else
            {
                contexts.core.ReplaceMyWins(1);
            }
        }
    }
}
