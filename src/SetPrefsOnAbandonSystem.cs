/*
 * Saves the core Abandon value to PlayerPrefs under AbandonKey whenever that component is added or
 * replaced, so both the starting value and later decrements persist.
 */
using Assets.Logic.Data;
using Assets.Logic.Services;
using Assets.Main.Code.Services;
using Entitas;
using System.Collections.Generic;

public class SetPrefsOnAbandonSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetPrefsOnAbandonSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.Abandon);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasAbandon;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Writes the context's unique value once per batch, however many entities were collected.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.AbandonKey, contexts.core.abandon.value);
    }
}
