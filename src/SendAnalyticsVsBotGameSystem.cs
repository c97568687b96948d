/*
 * Logs a BotMatch level start when the VsBotGame flag is set on a game entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsVsBotGameSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsVsBotGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.VsBotGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities cleared before execution are dropped, and those left produce a single event.
        return entity.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        Fabric.Answers.Answers.LogLevelStart("BotMatch");
    }
}
