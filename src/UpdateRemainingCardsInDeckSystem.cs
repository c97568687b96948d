/*
 * Keeps the game context's RemainingDeckCards equal to the number of entities in the Deck group,
 * and recomputes it whenever any entity gains or loses Deck.
 */
using System.Collections.Generic;
using Entitas;

public class UpdateRemainingCardsInDeckSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;
    IGroup<GameEntity> deckGroup;

    public UpdateRemainingCardsInDeckSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        deckGroup = contexts.game.GetGroup(GameMatcher.Deck);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Deck.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Accepts every entity because removed entities no longer have Deck, so a hasDeck filter
        // would drop them.
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Uses the live group count, not the batch: if three cards leave the deck in one frame,
        // one replace writes the new total.
        contexts.game.ReplaceRemainingDeckCards(deckGroup.count);
    }
}
