/*
 * Whenever the turn changes, clears SelectedForFishing from every entity that has it, so no
 * selection from one turn carries into the next.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveSelectedForFishingWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> selectedForFishinGroup;

    public RemoveSelectedForFishingWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        selectedForFishinGroup = contexts.game.GetGroup(GameMatcher.SelectedForFishing);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        // Loops over the array snapshot, because unsetting the flag removes each entity from the
        // group being read.
        foreach (var entity in selectedForFishinGroup.GetEntities()) {
            entity.isSelectedForFishing = false;
        }
    }
}
