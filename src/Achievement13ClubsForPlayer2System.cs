/*
 * Reports an achievement when player 2's clubs count becomes 13. Filter lets only a count of
 * exactly 13 through, and Execute checks the saved flag and that the local player is player 2 in a
 * game that is not offline. The flag is saved only from the report's callback.
 */
using Entitas;
using System.Collections.Generic;

public class Achievement13ClubsForPlayer2System : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public Achievement13ClubsForPlayer2System(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player2Clubs);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Any replace of the count triggers this system, so 12 or 14 do nothing and only exactly
        // 13 passes.
        return entity.hasPlayer2Clubs && contexts.game.player2Clubs.value == 13;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Against a bot the local player is player 2; online only when the self player is 2.
        if (!contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetAch13Clubs())
            && !contexts.game.isOfflineGame
            && (contexts.game.isVsBotGame || (contexts.core.hasSelf && contexts.core.self.playerID == 2)))
        {
            // Only once this callback runs is the prefs key set, and the check above then stops
            // further reports.
            contexts.meta.multiPlayerService.instance.UpdateProgressedAchievement(19, () =>
            {
                contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GetAch13Clubs(), 1);
            });
        }
    }
}
