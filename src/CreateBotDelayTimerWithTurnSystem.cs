using System.Collections.Generic;
using Entitas;

/// <summary>
/// The bot's turn (player 1) starts its thinking delay.
/// </summary>
public class CreateBotDelayTimerWithTurnSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public CreateBotDelayTimerWithTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTurn && entity.turn.turnID == 1 && contexts.game.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.game.ReplaceBotDelayTimer(0f);
    }
}
