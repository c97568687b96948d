using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts each card's WonByBot delay down by delta time; when it runs out, the bot (player 1)
/// wins the card.
/// </summary>
public class CreateWonByPlayerWithWonByBotSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public CreateWonByPlayerWithWonByBotSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.WonByBot);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasWonByBot && !entity.hasWonByPlayer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var delay = entity.wonByBot.value - contexts.core.deltaTime.value;
            if (delay > 0f)
            {
                entity.ReplaceWonByBot(delay);
            }
            else
            {
                entity.ReplaceWonByPlayer(1);
            }
        }
    }
}
