/*
 * Saves the player name to prefs whenever PlayerName is set, including the placeholder set at
 * startup.
 */
using System.Collections.Generic;
using Entitas;
using GooglePlayGames;

public class SetPrefsWithPlayerNameSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public SetPrefsWithPlayerNameSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.PlayerName);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasPlayerName;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        // Reads the context-wide value rather than each entity, so several changes in one frame
        // end in one write of the latest name.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetString(PrefsKeys.nameKey,
            contexts.core.playerName.value);
    }
}
