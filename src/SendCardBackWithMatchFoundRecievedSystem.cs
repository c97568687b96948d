/*
 * Reacts when the match-found flag is set in the game context, then sends the core context's
 * current card-back index through the multiplayer service once per Execute batch.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// When a match is found, sends the local player's card back to the opponent.
/// </summary>
public class SendCardBackWithMatchFoundRecievedSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendCardBackWithMatchFoundRecievedSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MatchFoundMessageReceived);
    }

    protected override bool Filter(GameEntity entity)
    {
        // The flag is checked again because it may have been removed after the collector caught
        // it.
        return entity.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Entities are ignored; one message per batch.
        contexts.meta.multiPlayerService.instance.SendCardBackMessage(contexts.core.currentCardBack.cardIndex);
    }
}
