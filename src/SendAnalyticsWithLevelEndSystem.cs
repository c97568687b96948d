/*
 * Logs the end of a match with the winner's score when a Winer component is added, choosing the
 * label from the game context's offline and vs-bot flags.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsWithLevelEndSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsWithLevelEndSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Winer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasWiner;
    }

    protected override void Execute(List<GameEntity> entities)
    {
     
        
        // Offline is tested first, so a game flagged both offline and vs-bot uses the Offline
        // labels, and a game with neither flag logs nothing.
        if (contexts.game.isOfflineGame)
        {
            // Only winner id 1 reports player 1's score; any other id reports player 2's. For
            // example, an offline game with winner 2 and player 2 score 7 logs
            // OfflineGamePlayerWinner with 7.
            if (contexts.game.winer.winerPlayerID == 1)
            {
                // Without the matching score component, nothing is logged.
                if (contexts.game.hasPlayer1Score)
                {
                    Fabric.Answers.Answers.LogLevelEnd("OfflineGameBotWinner",contexts.game.player1Score.value);
                }
            }
            else
            {
                if (contexts.game.hasPlayer2Score)
                {
                    Fabric.Answers.Answers.LogLevelEnd("OfflineGamePlayerWinner",contexts.game.player2Score.value);

                }
            }
        }
        else if(contexts.game.isVsBotGame && !contexts.game.isOfflineGame)
        {
            if (contexts.game.winer.winerPlayerID == 1)
            {
                if (contexts.game.hasPlayer1Score)
                {
                    Fabric.Answers.Answers.LogLevelEnd("OnlineGameBotWinner",contexts.game.player1Score.value);
                }
            }
            else
            {
                if (contexts.game.hasPlayer2Score)
                {
                    Fabric.Answers.Answers.LogLevelEnd("OnlineGamePlayerWinner",contexts.game.player2Score.value);
                }
            }
        }

    }
}
