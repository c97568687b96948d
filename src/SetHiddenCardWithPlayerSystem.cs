using System.Collections.Generic;
using Entitas;

/// <summary>
/// Cards dealt to the opponent are shown face down until they reach the table.
/// </summary>
public class SetHiddenCardWithPlayerSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public SetHiddenCardWithPlayerSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Player);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPlayer && entity.player.playerID != contexts.core.self.playerID;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            entity.isHiddenCard = true;
        }
    }
}
