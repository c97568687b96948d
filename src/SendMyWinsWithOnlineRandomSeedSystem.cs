using System.Collections.Generic;
using Entitas;

/// <summary>
/// Getting the online random seed is when the win count is sent to the opponent, as the avatar is.
/// </summary>
public class SendMyWinsWithOnlineRandomSeedSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SendMyWinsWithOnlineRandomSeedSystem(Contexts contexts) : base(contexts.core)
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
        contexts.meta.multiPlayerService.instance.SendWinsMessage(contexts.core.myWins.value);
    }
}
