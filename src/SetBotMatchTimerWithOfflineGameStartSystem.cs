/*
 * When the OfflineGame flag is added, sets the core matchmaking timer from the game config's
 * bot-match wait.
 */
using System.Collections.Generic;
using Entitas;

public class SetBotMatchTimerWithOfflineGameStartSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SetBotMatchTimerWithOfflineGameStartSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.OfflineGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isOfflineGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Half a second is taken off the configured wait, so a configured 5 gives a timer of 4.5.
        contexts.core.ReplaceMatchMakingTimer(contexts.meta.gameConfigService.Service.timeBeforeMatchVSBOt - 0.5f);   
    }
}
