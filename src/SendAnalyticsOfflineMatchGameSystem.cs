/*
 * Logs an OfflineMatch level start when the OfflineGame flag is set on a game entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsOfflineMatchGameSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsOfflineMatchGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OfflineGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities cleared before execution are dropped; the rest produce one event together, not
        // one each.
        return entity.isOfflineGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        Fabric.Answers.Answers.LogLevelStart("OfflineMatch");
    }
}
