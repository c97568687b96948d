/*
 * Logs a login with the method Google when the GoogleAuthenticated flag is set on a core entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsGoogleAuthenticatedSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsGoogleAuthenticatedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.GoogleAuthenticated);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities that lost the flag before execution are dropped, and any that kept it together
        // yield a single login event.
        return entity.isGoogleAuthenticated;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogLogin("Google");
    }
}
