/*
 * Clears the Deck flag on cards that gain a Player component. A card dealt to a hand then no
 * longer counts as part of the deck. Cards that are not flagged Deck are filtered out, so Execute
 * only changes flagged ones.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveDeckFromCardWithPlayerSystem : ReactiveSystem<GameEntity>
{

    private readonly Contexts contexts;

    public RemoveDeckFromCardWithPlayerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }
    protected override Entitas.ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isDeck;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            e.isDeck = false;
        }
    }
}
