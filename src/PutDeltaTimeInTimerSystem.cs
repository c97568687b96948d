/*
 * Counts the core timer down. Whenever DeltaTime is replaced, the timer is reduced by the new
 * delta, but only while it is still larger than that delta. It therefore stops at a small
 * remainder instead of reaching zero.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public class PutDeltaTimeInTimerSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public PutDeltaTimeInTimerSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.DeltaTime);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // With timer 0.03 and delta 0.02 the timer drops to 0.01. At 0.01 this test fails, so it
        // stays at 0.01.
        return this.contexts.core.timer.value > entity.deltaTime.value;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        this.contexts.core.ReplaceTimer(this.contexts.core.timer.value - this.contexts.core.deltaTime.value);
    }
}
