using System.Collections.Generic;
using Entitas;

/// <summary>
/// A won deal adds one to the local player's wins, except offline and over Bluetooth. Against the
/// bot the local player is player 2; online it is the self player.
/// </summary>
public class IncreaseMyWinsWithWinerSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public IncreaseMyWinsWithWinerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Winer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasWiner && !contexts.game.isOfflineGame && !contexts.game.isBluetoothGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var winer = contexts.game.winer.winerPlayerID;
        if ((contexts.game.isVsBotGame && winer == 2)
            || (!contexts.game.isVsBotGame && contexts.core.hasSelf && contexts.core.self.playerID == winer))
        {
            contexts.core.ReplaceMyWins(contexts.core.myWins.value + 1);
        }
    }
}
