/*
 * Reports a progressed achievement, passing 13, when a DahLoo component is set on the game context
 * outside offline games: in bot games when player 2 holds it, otherwise when it matches the core
 * self entity's player. A PlayerPrefs flag stops repeats.
 */
using Assets.Logic.Services;
using Assets.Main.Code.Services;
using Entitas;
using System.Collections.Generic;

public class Achievement10LooSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public Achievement10LooSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.DahLoo);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasDahLoo;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The flag is written only in the service callback, so until that callback runs, each
        // DahLoo change can report again.
        if (!contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetAch10Loo())
            && !contexts.game.isOfflineGame)
        {
            if(contexts.game.isVsBotGame && contexts.game.dahLoo.playerID == 2)
            {
                contexts.meta.multiPlayerService.instance.UpdateProgressedAchievement(13, () =>
                {
                    contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetAch10Loo(), 1);
                });
            }
            // The isVsBotGame test makes this branch exclusive with the bot branch, so each batch
            // sends at most one report.
            if (!contexts.game.isVsBotGame && contexts.core.hasSelf && contexts.core.self.playerID == contexts.game.dahLoo.playerID)
            {
                contexts.meta.multiPlayerService.instance.UpdateProgressedAchievement(13, () =>
                {
                    contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetAch10Loo(), 1);
                });
            }
        }
    }
}
