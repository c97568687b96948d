/*
 * Sets the opponent's display name when a game entity is flagged as a bot match. Offline games get
 * the fixed name. Online games pick a random entry from the configured bot name list. Random.Range
 * with int arguments excludes the upper bound, so the index runs from 0 to Count - 1, and the list
 * needs at least one entry.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class SetNameForBotSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public SetNameForBotSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.VsBotGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (contexts.game.isOfflineGame)
        {
            contexts.core.ReplaceOpponentName("AndroidBot");
        }
        else
        {
            contexts.core.ReplaceOpponentName(contexts.meta.gameConfigService.Service.botNameList[
                Random.Range(0, contexts.meta.gameConfigService.Service.botNameList.Count)]);
        }
    }
}
