/*
 * Records in LastWinerPlayer the ID of whoever won a card. When one batch holds several won
 * entities, each iteration overwrites the one before, so the last entity in the list sets the
 * value.
 */
using System.Collections.Generic;
using Entitas;

public class CreateLastWinerPlayerWithWonByPlayerSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public CreateLastWinerPlayerWithWonByPlayerSystem(Contexts contexts) : base(contexts.game) {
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
            contexts.game.ReplaceLastWinerPlayer(entity.wonByPlayer.playerID);
        }
    }
}
