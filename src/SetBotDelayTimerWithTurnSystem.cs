using System.Collections.Generic;
using Entitas;

/// <summary>
/// A change of turn drops any pending bot hand-back, so it cannot carry into a later turn. The
/// bot's turn (player 1) starts its thinking delay; the other turn drops it.
/// </summary>
public class SetBotDelayTimerWithTurnSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;
    IGroup<GameEntity> botChangeTurnDelayGroup;

    public SetBotDelayTimerWithTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        botChangeTurnDelayGroup = contexts.game.GetGroup(GameMatcher.BotChangeTurnDelay);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTurn && contexts.game.isVsBotGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in botChangeTurnDelayGroup.GetEntities())
        {
            entity.Destroy();
        }
        if (contexts.game.turn.turnID == 1)
        {
            contexts.game.ReplaceBotDelayTimer(0f);
        }
        else if (contexts.game.hasBotDelayTimer)
        {
            contexts.game.RemoveBotDelayTimer();
        }
    }
}
