/*
 * Logs a Mute event when the SfxSoundEnable flag is removed from a core entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticSoundMuteSystem : ReactiveSystem <CoreEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticSoundMuteSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.SfxSoundEnable.Removed());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // The component is already gone, so there is nothing to recheck and every collected entity
        // passes.
        return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        Fabric.Answers.Answers.LogCustom("Mute");
    }
}
