/*
 * Saves the MyProfilePublic flag of the core context to prefs as 1 or 0 whenever it is set or
 * cleared.
 */
using System.Collections.Generic;
using Entitas;

public class SetPrefsForMyProfilePublicSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetPrefsForMyProfilePublicSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        // AddedOrRemoved, so making the profile private is saved too.
        return context.CreateCollector(CoreMatcher.MyProfilePublic.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Accepts every entity: one collected on removal no longer has the flag, so filtering on
        // the flag would drop exactly the change to save.
        return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Reads the flag from the context at run time, so the stored value is its current state.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.GivePublicProfileAllowedKey(),
            contexts.core.isMyProfilePublic ? 1 : 0);
    }
}
