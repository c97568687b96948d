/*
 * Reacts to the unique OfflineGame flag being added in the game context by turning on bot-match
 * permission.
 */
using System.Collections.Generic;
using Entitas;

public class AllowBotMatchWithOfflineGameSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public AllowBotMatchWithOfflineGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OfflineGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isOfflineGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The collected list is ignored, because the permission is one context-wide flag and
        // nothing here clears it.
        contexts.game.isBotMatchAllowed = true;
    }
}
