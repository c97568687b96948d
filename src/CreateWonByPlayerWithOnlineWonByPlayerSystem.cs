/*
 * Reacts to game entities that gain an OnlineWonByPlayer component. For each, it scans all card
 * entities and gives every card with the same number and type to the opponent, whose id comes from
 * the local player's id in the core context.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// A card the opponent reports as won goes to the opponent's pile.
/// </summary>
public class CreateWonByPlayerWithOnlineWonByPlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;
    private IGroup<GameEntity> cardGroup;

    public CreateWonByPlayerWithOnlineWonByPlayerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        cardGroup = contexts.game.GetGroup(GameMatcher.Card);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OnlineWonByPlayer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasOnlineWonByPlayer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Self id 1 gives opponent 2, and any other id, including 2, gives 1.
        var opponentID = contexts.core.self.playerID == 1 ? 2 : 1;
        foreach (var entity in entities)
        {
            foreach (var card in cardGroup.GetEntities())
            {
                // Both number and type must match, and every matching card is reassigned, not just
                // the first.
                if (card.card.cardNumber == entity.onlineWonByPlayer.cardNumber && card.card.type == entity.onlineWonByPlayer.type)
                {
                    card.ReplaceWonByPlayer(opponentID);
                }
            }
        }
    }
}
