/*
 * Reports the chosen card back. Whenever CurrentCardBack is added or replaced, a CurrentCardBack
 * event is logged with cardIndex under CardNumber.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public class SendAnalyticsCurrentCardBackSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsCurrentCardBackSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CurrentCardBack);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasCurrentCardBack;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (CoreEntity entity in entities.ToList())
        {
            Dictionary<string, object> customAttributes = new Dictionary<string, object>();
            // One event is sent per collected entity. The index is passed as a raw value, not
            // converted to a string as in the card-back unlock event.
            customAttributes.Add("CardNumber",entity.currentCardBack.cardIndex);
            Fabric.Answers.Answers.LogCustom("CurrentCardBack",customAttributes);
        }
    }
}
