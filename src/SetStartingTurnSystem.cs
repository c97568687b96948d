/*
 * Picks which player moves first whenever a game entity gains the GameStart flag, and writes the
 * result to the unique Turn in the game context. The Bluetooth, versus-bot and offline modes pick
 * 1 or 2 at random. Online games use the parity of the core online random seed, so any instance
 * holding the same seed reaches the same turn. With no seed, Turn ends at 2. Execute ignores the
 * collected entities and runs once per batch.
 */
using System.Collections.Generic;
using Code_Base.GamePlay.Compoonents;
using Entitas;
using UnityEngine;

public class SetStartingTurnSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public SetStartingTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameStart);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Checks the flag again because it may have been removed between collection and Execute.
        return entity.isGameStart;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        if (contexts.game.isBluetoothGame)
        {
            Debug.LogError("from here1");
            // The int overload of Random.Range excludes its upper bound, so this returns 1 or 2.
            contexts.game.ReplaceTurn(UnityEngine.Random.Range(1,3));
        }
        else if (contexts.game.isVsBotGame)
        {
            Debug.LogError("from here2");
            contexts.game.ReplaceTurn(UnityEngine.Random.Range(1,3));
        }
        else if (contexts.game.isOfflineGame)
        {
            Debug.LogError("from here3");
            contexts.game.ReplaceTurn(UnityEngine.Random.Range(1,3));
        }
        else if (contexts.core.hasOnlineRandomSeed && contexts.core.onlineRandomSeed.seed % 2 == 0)
        {
            Debug.LogError("from here4");
            // The later replace wins, so an even seed such as 42 leaves Turn at 2.
            contexts.game.ReplaceTurn(1);
            contexts.game.ReplaceTurn(2);
        }
        else if (contexts.core.hasOnlineRandomSeed && contexts.core.onlineRandomSeed.seed % 2 != 0)
        {
            Debug.LogError("from here5");
            // The order is swapped for odd seeds, so a seed of 7 leaves Turn at 1.
            contexts.game.ReplaceTurn(2);
            contexts.game.ReplaceTurn(1);
        }
        else
        {
            Debug.LogError("from here6");
            // With no local mode and no seed, Turn ends at 2, the same as for an even seed.
            contexts.game.ReplaceTurn(1);
            contexts.game.ReplaceTurn(2);
        }
    }
}
