/*
 * Logs a login with the method Playfab when the PlayfabAuthenticate flag is set on a core entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsPlayfabAuthenticatedSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsPlayfabAuthenticatedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayfabAuthenticate);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities without the flag at execution are dropped, and those left give one login event.
        return entity.isPlayfabAuthenticate;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogLogin("Playfab");
    }
}
