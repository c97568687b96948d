using Entitas;
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Plays the notify sound when the turn component changes and it is now the local player's turn.
/// </summary>
public class PlaySFXWithChangeTurnSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public PlaySFXWithChangeTurnSystem(Contexts contexts) : base(contexts.game)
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

    // this function gets called when when new entities have matched the filter.
    // We get passed a list of entities that have been changed in this frame, matching the filter conditions
    protected override void Execute(List<GameEntity> entities)
    {
        // In bot games the sound plays only when turnID is 2. Other games compare turnID with the
        // self player's ID.
        if (contexts.game.isVsBotGame)
        {
            // Reads the unique game turn, not the collected entities.
            if (contexts.game.turn.turnID == 2)
            {
                Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.notify);
            }
        }
        else
        {
            if (contexts.game.turn.turnID == contexts.core.self.playerID)
            {
                Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.notify);
            }
        }
    }
}
