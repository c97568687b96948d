using System.Collections.Generic;
using Entitas;

/// <summary>
/// The matchmaking timer grows by delta time; once a bot match is allowed and it reaches
/// timeBeforeMatchVSBOt, the timer stops and a game against the bot starts, with the local player
/// as player 2 (the bot plays player 1).
/// </summary>
public class StartVsBotGameWithMatchMakingTimerSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public StartVsBotGameWithMatchMakingTimerSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.MatchMakingTimer);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasMatchMakingTimer;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        var time = contexts.core.matchMakingTimer.value + contexts.core.deltaTime.value;
        if (contexts.game.isBotMatchAllowed && time >= contexts.meta.gameConfigService.Service.timeBeforeMatchVSBOt)
        {
            contexts.core.matchMakingTimerEntity.Destroy();
            contexts.core.ReplaceSelf(2);
            // The bot replaces the opponent, so an online search ends here and no late joiner
            // takes over the game.
            if (!contexts.game.isOfflineGame)
            {
                contexts.meta.matchMakingService.instance.LeaveRoom();
            }
            contexts.game.isVsBotGame = true;
        }
        else
        {
            contexts.core.ReplaceMatchMakingTimer(time);
        }
    }
}
