/*
 * When a card gets a WonByPlayer mark, tells the opponent about that card if the local player won
 * it, sending its number and type.
 */
using System.Collections.Generic;
using Entitas;

public class SendWonByPlayerMessageSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendWonByPlayerMessageSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity)
    {
        // This tests the context's match-found flag rather than the entity, so while that flag is
        // unset every collected mark is dropped.
        return contexts.game.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            if (entity.wonByPlayer.playerID == contexts.core.self.playerID)
            {
                contexts.meta.multiPlayerService.instance.SendOnlineWonByPlayerMessage(entity.card.cardNumber,
                    entity.card.type);
            }
        }
    }
}
