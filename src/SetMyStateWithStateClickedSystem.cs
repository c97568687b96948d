using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sets the chosen state as the player's own and saves its index; the dropdown index is the
/// enum's declaration order.
/// </summary>
public class SetMyStateWithStateClickedSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetMyStateWithStateClickedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.StateClicked);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasStateClicked;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.core.ReplaceMyState((StatesEnum) contexts.core.stateClicked.value);
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GiveStateKey(), contexts.core.stateClicked.value);
    }
}
