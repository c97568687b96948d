/*
 * Writes the current card back index to prefs whenever CurrentCardBack is added or replaced in the
 * core context.
 */
using System.Collections.Generic;
using Entitas;

public class SetPrefsWithCurrentCardBackSystem : ReactiveSystem<CoreEntity>
{
    readonly Contexts contexts;

    public SetPrefsWithCurrentCardBackSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CurrentCardBack);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Skips entities that lost the component before this ran.
        return entity.hasCurrentCardBack;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // The index is stored as a string, for example 3 as "3".
        // SetCurrentCardBackOnInitializeSystem parses that back, and its startup replace triggers
        // this system, which writes the value back.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.GiveCurrentCardBackKey(), contexts.core.currentCardBack.cardIndex.ToString());
    }
}
