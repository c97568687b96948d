/*
 * Starts play when a game entity is flagged as a bot match by setting the game context's GameStart
 * flag. It reacts to the same VsBotGame trigger that the bot-naming system uses.
 */
using System.Collections.Generic;
using Entitas;

public class StartGameWithVsBotGameSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public StartGameWithVsBotGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.VsBotGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.game.isGameStart = true;
    }
}
