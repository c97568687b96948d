/*
 * Clears Mid on any entity that gains or replaces WonByPlayer, so won cards no longer count as
 * middle cards in Mid groups.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveMidWithWonByPlayerSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public RemoveMidWithWonByPlayerSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasWonByPlayer;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            // Won cards that aren't in the middle are left alone.
            if (entity.isMid) {
                entity.isMid = false;
            }
        }
    }
}
