/*
 * Ends matchmaking once an online random seed arrives. The collector fires when a core entity
 * gains OnlineRandomSeed, and Execute destroys the matchmaking timer entity. The
 * hasMatchMakingTimer check lets a later seed event pass when no timer remains.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveMatchmakingTimerWIthOnlineRandomSeedSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public RemoveMatchmakingTimerWIthOnlineRandomSeedSystem(Contexts contexts) : base(contexts.core)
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
        if (contexts.core.hasMatchMakingTimer)
        {
            contexts.core.matchMakingTimerEntity.Destroy();
        }
    }
}
