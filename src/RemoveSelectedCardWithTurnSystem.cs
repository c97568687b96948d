/*
 * On each turn change where a unique selected card exists, unsets its SelectedCard flag.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveSelectedCardWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public RemoveSelectedCardWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        // The check reads the context, not the triggering entity, which guarantees
        // selectedCardEntity is non-null in Execute.
        return contexts.game.isSelectedCard;
    }

    protected override void Execute(List<GameEntity> entities) {
        contexts.game.selectedCardEntity.isSelectedCard = false;
    }
}
