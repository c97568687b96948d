/*
 * Three reactive systems adjust the unique abandon counter in the core context: an online random
 * seed arriving adds 2, a winner being set subtracts 2, and a click on the winner's exit button
 * resets it to 0 and writes 0 to prefs. The first two skip Bluetooth games. Each reads
 * contexts.core.abandon directly, so the Abandon component must already exist when they run.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class IncreaseAbandonWithOnlineRandomSeedSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public IncreaseAbandonWithOnlineRandomSeedSystem(Contexts contexts)
        : base(contexts.core) {
        this.contexts = contexts;
    }

    override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context
            .CreateCollector(
                CoreMatcher.OnlineRandomSeed
            );
    }

    override protected bool Filter(CoreEntity entity) {
        return entity.hasOnlineRandomSeed &&  !contexts.game.isBluetoothGame;
    }


    override protected void Execute(List<CoreEntity> entities) {
        // Runs once per collected batch regardless of entity count, so several seeds in one frame
        // still add only 2; for example 0 becomes 2.
        contexts.core.ReplaceAbandon(contexts.core.abandon.value + 2);
    }
}

public class RemoveAbandonFromWinnerPlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public RemoveAbandonFromWinnerPlayerSystem(Contexts contexts)
        : base(contexts.game) {
        this.contexts = contexts;
    }

    override protected ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context
            .CreateCollector(
                GameMatcher.Winer
            );
    }

    override protected bool Filter(GameEntity entity) {
        return entity.hasWiner &&  !contexts.game.isBluetoothGame;
    }


    override protected void Execute(List<GameEntity> entities) {
        // Only positive values are reduced, so 0 stays 0, but an odd value such as 1 would become
        // -1.
        if (contexts.core.abandon.value > 0)
        {
            contexts.core.ReplaceAbandon(contexts.core.abandon.value - 2);
        }
    }
}

public class RemoveAbandonOnWinerExitClickSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public RemoveAbandonOnWinerExitClickSystem(Contexts contexts)
        : base(contexts.game) {
        this.contexts = contexts;
    }

    override protected ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context
            .CreateCollector(
                GameMatcher.WinerExitClicked
            );
    }

    override protected bool Filter(GameEntity entity) {
        return entity.isWinerExitClicked;
    }


    override protected void Execute(List<GameEntity> entities) {
        contexts.core.ReplaceAbandon(0);
        // Unlike the other two systems, this one has no Bluetooth check, and it also writes 0
        // under the abandon prefs key.
        contexts.meta.saveLoadService.instance.PlayerPrefsSetInt(PrefsKeys.AbandonKey,0);
    }
}
