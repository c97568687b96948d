/*
 * When a card gains the Mid component, a card that is marked hidden loses that mark; cards that
 * were not hidden are filtered out.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveHiddenWithMidSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public RemoveHiddenWithMidSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Mid);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isHiddenCard;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Filter passes only hidden cards, so each collected entity is simply unmarked.
        foreach (var entity in entities)
        {
            entity.isHiddenCard = false;
        }        
    }
}
