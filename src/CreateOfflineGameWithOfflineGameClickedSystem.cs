/*
 * Turns an offline-game click into one of two results: a cancel-matchmaking request while
 * matchmaking is running, otherwise the game-context OfflineGame flag that other systems react to.
 */
using System.Collections.Generic;
using Entitas;

public class CreateOfflineGameWithOfflineGameClickedSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public CreateOfflineGameWithOfflineGameClickedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.OfflineGameClicked);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.isOfflineGameClicked;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        if (contexts.game.isMatchMaking)
        {
            // A new entity is made for each request, since that component is not unique and its
            // entity is destroyed at cleanup.
            contexts.core.CreateEntity().isPleaseCancelMatchMaking = true;
        }
        else
        {
            contexts.game.isOfflineGame = true;
        }
        
    }
}
