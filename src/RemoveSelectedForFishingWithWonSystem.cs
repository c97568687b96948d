/*
 * Unsets SelectedForFishing on each entity that gains or replaces WonByPlayer, so won cards stop
 * counting as selected for fishing.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveSelectedForFishingWithWonSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public RemoveSelectedForFishingWithWonSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasWonByPlayer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity  in entities) {
            // Setting the flag to false when it is already unset changes nothing, so no check is
            // needed.
            entity.isSelectedForFishing = false;
        }
    }
}
