/*
 * Runs when the InstagramClicked value is added in the core context, copying it into MyInstagram
 * and saving that to prefs.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Sets the entered Instagram id as the player's own and saves it.
/// </summary>
public class SetMyInstagramWithInstagramClickedSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetMyInstagramWithInstagramClickedSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.InstagramClicked);
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Entities that lost InstagramClicked before this ran are filtered out.
        return entity.hasInstagramClicked;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        contexts.core.ReplaceMyInstagram(contexts.core.instagramClicked.value);
        // Saving reads myInstagram after the replace above, so this order writes the new value.
        // With several clicks in one batch, only the current value is used.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.GiveInstagramKey(), contexts.core.myInstagram.value);
    }
}
