using System.Collections.Generic;
using Entitas;

/// <summary>
/// Tells the opponent which card the local player put on the table, once a match has been found.
/// </summary>
public class SendMidMessageSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendMidMessageSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Mid);
    }

    protected override bool Filter(GameEntity entity)
    {
        return contexts.game.isMatchFoundMessageReceived && entity.isMid && entity.hasPlayer &&
               entity.player.playerID == contexts.core.self.playerID;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            contexts.meta.multiPlayerService.instance.SendOnlineMidMessage(entity.card.cardNumber, entity.card.type);
        }
    }
}
