using System.Collections.Generic;
using System.Linq;
using Entitas;

/// <summary>
/// Counts the WonByBot delays down by delta time; once every pending card's delay has run out,
/// the bot (player 1) wins them together, so the turn does not pass while part of the capture is
/// still on the table.
/// </summary>
public class CreateWonByPlayerWithWonByBotSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;
    IGroup<GameEntity> wonByBotGroup;

    public CreateWonByPlayerWithWonByBotSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        wonByBotGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.WonByBot).NoneOf(GameMatcher.WonByPlayer));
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
        var pending = wonByBotGroup.GetEntities();
        var isDue = pending.All(x => x.wonByBot.value <= 0f);
        foreach (var entity in pending)
        {
            if (isDue)
            {
                entity.ReplaceWonByPlayer(1);
            }
            else
            {
                entity.ReplaceWonByBot(entity.wonByBot.value - contexts.core.deltaTime.value);
            }
        }
    }
}
