/*
 * When player 1's soor count changes in an online game, sends the new count tagged with player 1.
 * It sends only from the device whose Self is player 1 and only when the count is not zero,
 * reading the value from the context-wide component rather than the collected entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendPlayer1OnlilneSoorWithSoorSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendPlayer1OnlilneSoorWithSoorSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player1Soors);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlayer1Soors;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (!contexts.game.isOfflineGame)
        {
            if (contexts.game.player1Soors.value != 0)
            {
                // With no Self component yet, nothing is sent.
                if (contexts.core.hasSelf)
                {
                    if (contexts.core.self.playerID == 1)
                    {
                        contexts.meta.multiPlayerService.instance.SendOnlineSoorMessage(contexts.game.player1Soors.value,
                            1);
                    }
                }
            }
        }
    }
}
