using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

/// <summary>
/// Keeps DeltaTime refreshing. Each replacement of DeltaTime is collected, and Execute replaces it
/// again with the view service's current delta, which the collector picks up for the next run. One
/// seed value therefore keeps the loop going, and PutDeltaTimeInTimerSystem reacts to the same
/// replacements.
/// </summary>
public class ReplaceDeltaTimeWithDeltaTimeSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public ReplaceDeltaTimeWithDeltaTimeSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.DeltaTime);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasDeltaTime;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        this.contexts.core.ReplaceDeltaTime(this.contexts.meta.unityViewService.instance.GiveDeltaTime());
    }
}
