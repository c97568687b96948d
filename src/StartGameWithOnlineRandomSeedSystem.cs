using System.Collections.Generic;
using Entitas;

/// <summary>
/// An online game starts once both sides hold the shared seed: player 1 when it draws it, player 2
/// when it arrives.
/// </summary>
public class StartGameWithOnlineRandomSeedSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public StartGameWithOnlineRandomSeedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.OnlineRandomSeed);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasOnlineRandomSeed;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.game.isGameStart = true;
    }
}
