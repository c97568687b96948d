/*
 * Logs an OnlineMatch level start when the MatchFoundMessageReceived flag is set on a game entity,
 * so the count follows received match-found messages.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsOnlineGameSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsOnlineGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MatchFoundMessageReceived);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities that lost the flag are dropped, and the remaining ones give one event.
        return entity.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        Fabric.Answers.Answers.LogLevelStart("OnlineMatch");
    }
}
