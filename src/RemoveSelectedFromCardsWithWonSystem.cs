/*
 * When the selected card itself is won, clears the unique SelectedCard flag.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveSelectedFromCardsWithWonSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public RemoveSelectedFromCardsWithWonSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity) {
        // Only won entities that are selected pass, and SelectedCard is unique, so
        // selectedCardEntity is the won card.
        return entity.isSelectedCard;
    }

    protected override void Execute(List<GameEntity> entities) {
        contexts.game.selectedCardEntity.isSelectedCard = false;
    }
}
