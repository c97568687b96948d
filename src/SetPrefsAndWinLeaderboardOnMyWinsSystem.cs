using System.Collections.Generic;
using Entitas;

/// <summary>
/// Saves every change to the win count and reports it to the wins leaderboard, so the initial load
/// and both ways of winning end up in prefs and on the board.
/// </summary>
public class SetPrefsAndWinLeaderboardOnMyWinsSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SetPrefsAndWinLeaderboardOnMyWinsSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.MyWins);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasMyWins;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GiveMyWinKey(), contexts.core.myWins.value);
        contexts.meta.multiPlayerService.instance.SetWinLeaderboard(contexts.core.myWins.value);
    }
}
