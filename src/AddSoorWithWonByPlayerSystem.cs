using System.Collections.Generic;
using Entitas;

/// <summary>
/// A capture that leaves the table empty is a soor for the capturer. A jack sweep and the last
/// cards given away at the end of the match do not count.
/// </summary>
public class AddSoorWithWonByPlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;
    private IGroup<GameEntity> midGroup;

    public AddSoorWithWonByPlayerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        midGroup = contexts.game.GetGroup(GameMatcher.Mid);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity)
    {
        // In an online game the opponent's soors arrive as their own message.
        return entity.hasWonByPlayer && !entity.isWonByJack && !contexts.game.isMatchFinish &&
               (!contexts.game.isMatchFoundMessageReceived || entity.wonByPlayer.playerID == contexts.core.self.playerID);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (midGroup.count == 0)
        {
            if (entities[0].wonByPlayer.playerID == 1)
            {
                contexts.game.ReplacePlayer1Soors((contexts.game.hasPlayer1Soors ? contexts.game.player1Soors.value : 0) + 1);
            }
            else
            {
                contexts.game.ReplacePlayer2Soors((contexts.game.hasPlayer2Soors ? contexts.game.player2Soors.value : 0) + 1);
            }
        }
    }
}
