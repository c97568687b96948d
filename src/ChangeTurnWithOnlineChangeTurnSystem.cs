/*
 * Runs when the unique OnlineChangeTurn is added or replaced. It reads the component from the
 * context rather than from the collected entities, so several triggers in one frame produce a
 * single update.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// The turn the opponent passed on becomes the local turn.
/// </summary>
public class ChangeTurnWithOnlineChangeTurnSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public ChangeTurnWithOnlineChangeTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OnlineChangeTurn);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasOnlineChangeTurn;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Only a different ID is written, so an unchanged turn does not replace Turn, which
        // collectors watching Turn would pick up.
        if (contexts.game.turn.turnID != contexts.game.onlineChangeTurn.turnID)
        {
            contexts.game.ReplaceTurn(contexts.game.onlineChangeTurn.turnID);
        }
    }
}
