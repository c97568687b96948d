/*
 * Logs AvatarBought when a BuyAvatarSuccessful component is added. One event is sent per execution
 * however many entities were collected, and no avatar id is included.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsAvatarBoughtSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsAvatarBoughtSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.BuyAvatarSuccessful);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Drops entities that lost the component between collection and execution.
        return entity.hasBuyAvatarSuccessful;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogCustom("AvatarBought");
    }
}
