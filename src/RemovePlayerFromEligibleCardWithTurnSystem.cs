/*
 * At each turn change, removes Player from cards that are in the middle or already won. When no
 * owned card remains, GiveNewHandsWithPlayerRemovedSystem's filter can pass.
 */
using System.Collections.Generic;
using Entitas;

public class RemovePlayerFromEligibleCardWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> playerGroup;

    public RemovePlayerFromEligibleCardWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        playerGroup = contexts.game.GetGroup(GameMatcher.Player);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        // The array is taken first because RemovePlayer drops entities from playerGroup during the
        // loop.
        foreach (var entity in playerGroup.GetEntities()) {
            if (entity.isMid || entity.hasWonByPlayer) {
                entity.RemovePlayer();
            }
        }
    }
}
