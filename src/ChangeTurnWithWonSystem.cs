/*
 * Gives the turn to the other player when a card is won: a winner with ID 1 yields turn 2, and any
 * other winner ID yields turn 1.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class ChangeTurnWithWonSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public ChangeTurnWithWonSystem(Contexts contexts) : base(contexts.game) {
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
            if (entity.wonByPlayer.playerID == 1) {
                if (contexts.game.turn.turnID != 2) {
                    contexts.game.ReplaceTurn(2);
                    // Entities that would set the turn it already has are passed over, and the
                    // loop stops after the first real change, so the turn is replaced once per
                    // batch.
                    break;
                }
            } else {
                if (contexts.game.turn.turnID != 1) {
                    contexts.game.ReplaceTurn(1);
                    break;
                }
            }
        }
    }
}
