/*
 * Reacts to the game's MatchFoundMessageReceived flag being added and pushes the local profile
 * from core-context values through the multiplayer service.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// When a match is found, sends the local player's Instagram, Telegram and state (those set) and
/// the public flag to the opponent.
/// </summary>
public class SendProfileWithMatchFoundRecievedSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendProfileWithMatchFoundRecievedSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MatchFoundMessageReceived);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMatchFoundMessageReceived;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Runs once per batch, however many entities were collected, since every value is read
        // from the unique core components.
        var multiPlayer = contexts.meta.multiPlayerService.instance;
        if (contexts.core.hasMyInstagram)
        {
            multiPlayer.SendInstagram(contexts.core.myInstagram.value);
        }
        if (contexts.core.hasMyTelegram)
        {
            multiPlayer.SendTelegram(contexts.core.myTelegram.value);
        }
        // The state enum is sent as its name string, not as its number.
        if (contexts.core.hasMyState)
        {
            multiPlayer.SendState(contexts.core.myState.value.ToString());
        }
        // The public flag is always sent, even when false, so the opponent learns of a private
        // profile too.
        multiPlayer.SendPublic(contexts.core.isMyProfilePublic);
    }
}
