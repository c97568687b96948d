/*
 * Reports a progressed achievement, passing 19, when the Player1Clubs value reaches exactly 13 in
 * a non-bot game whose core self entity is player 1. The PlayerPrefs flag set in the callback
 * prevents repeats.
 */
using Assets.Logic.Services;
using Assets.Main.Code.Services;
using Entitas;
using System.Collections.Generic;

public class Achievement13ClubsForPlayer1System : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public Achievement13ClubsForPlayer1System(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player1Clubs);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Compares the unique context value rather than the entity, so values of 12 or 14 are
        // filtered out.
        return entity.hasPlayer1Clubs && contexts.game.player1Clubs.value == 13;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (!contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetAch13Clubs()) 
            && !contexts.game.isVsBotGame
            && contexts.core.hasSelf                   
            && contexts.core.self.playerID == 1)
        {
            contexts.meta.multiPlayerService.instance.UpdateProgressedAchievement(19, () =>
            {
                contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetAch13Clubs(), 1);
            });
        }
    }
}
