/*
 * When player 2's soor count changes during an online game, sends that count tagged with player 2.
 * It sends only if the local Self is player 2 and the count is nonzero, taking the value from the
 * context-wide component instead of the collected entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendPlayer2OnlilneSoorWithSoorSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendPlayer2OnlilneSoorWithSoorSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player2Soors);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlayer2Soors;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (!contexts.game.isOfflineGame)
        {
            if (contexts.game.player2Soors.value != 0)
            {
                // Before a Self component exists, nothing is sent.
                if (contexts.core.hasSelf)
                {
                    if (contexts.core.self.playerID == 2)
                    {
                        contexts.meta.multiPlayerService.instance.SendOnlineSoorMessage(contexts.game.player2Soors.value,
                            2);
                    }
                }
            }
        }
    }
}
