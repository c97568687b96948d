using System.Collections.Generic;
using Entitas;

/// <summary>
/// The card the opponent played goes to the table. It is not selected here, so the capture and
/// turn rules stay with the opponent's side, which sends their results.
/// </summary>
public class SetMidWithOnlineMidSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;
    private IGroup<GameEntity> cardGroup;

    public SetMidWithOnlineMidSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        cardGroup = contexts.game.GetGroup(GameMatcher.Card);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OnlineMid);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasOnlineMid;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var card in cardGroup.GetEntities())
            {
                if (card.card.cardNumber == entity.onlineMid.cardNumber && card.card.type == entity.onlineMid.type)
                {
                    card.isMid = true;
                }
            }
        }
    }
}
