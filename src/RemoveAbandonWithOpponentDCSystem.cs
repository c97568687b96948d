/*
 * Lowers the core Abandon counter by 2 when a game entity is marked ParticipantLeft during a
 * started, unfinished, non-Bluetooth match.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveAbandonWithOpponentDCSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public RemoveAbandonWithOpponentDCSystem(Contexts contexts) : base (contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ParticipantLeft);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isParticipantLeft && !contexts.game.isBluetoothGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Applies one decrement per batch, whatever the entity count. For example, 3 becomes 1,
        // which SetPrefsOnAbandonSystem then saves.
        if(contexts.game.isGameStart && !contexts.game.isMatchFinish)
        contexts.core.ReplaceAbandon(contexts.core.abandon.value - 2);
    }
}
