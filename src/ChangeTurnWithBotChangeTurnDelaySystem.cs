using System.Collections.Generic;
using Entitas;

/// <summary>
/// After a bot play that captures nothing, the delay grows by delta time; after one second, longer
/// than a jack's sweep delay, the turn goes back to player 2 unless it has already.
/// </summary>
public class ChangeTurnWithBotChangeTurnDelaySystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public ChangeTurnWithBotChangeTurnDelaySystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BotChangeTurnDelay);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasBotChangeTurnDelay;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var delay = entity.botChangeTurnDelay.value + contexts.core.deltaTime.value;
            if (delay < 1f)
            {
                entity.ReplaceBotChangeTurnDelay(delay);
            }
            else
            {
                entity.Destroy();
                if (contexts.game.turn.turnID != 2)
                {
                    contexts.game.ReplaceTurn(2);
                }
            }
        }
    }
}
