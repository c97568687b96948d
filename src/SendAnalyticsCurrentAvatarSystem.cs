/*
 * Reports the chosen avatar. Each time the unique CurrentAvatar component is added or replaced, a
 * CurrentAvatar event is logged with the id under AvatarNumber.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class SendAnalyticsCurrentAvatarSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsCurrentAvatarSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CurrentAvatar);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasCurrentAvatar;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (CoreEntity entity in entities.ToList())
        {
            Dictionary<string, object> customAttributes = new Dictionary<string, object>();
            // One event is logged per collected entity, and an entity replaced twice before
            // execution is collected only once.
            customAttributes.Add("AvatarNumber",entity.currentAvatar.id);
            Fabric.Answers.Answers.LogCustom("CurrentAvatar",customAttributes);
        }
    }
}
