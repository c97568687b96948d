/*
 * When the match-found flag is set, sends the local player's name to the opponent, replacing
 * placeholder or missing names with the Google Play display name, which is also stored as the new
 * PlayerName. The checks run one after another, so one call can send twice.
 */
using System.Collections.Generic;
using Entitas;
using Firebase.RemoteConfig;
using GooglePlayGames;

public class SendPlayerNameWithMatchFoundRecievedSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public SendPlayerNameWithMatchFoundRecievedSystem(Contexts contexts) : base(contexts.game)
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
        if (contexts.core.hasPlayerName)
        {
            // A typed name is sent here as is; only "Enter Name" is held back, so " " or "Guest"
            // goes out first and then goes out again as the display name below.
            if (contexts.core.playerName.value != "Enter Name")
            {
                contexts.meta.multiPlayerService.instance.SendPlayerNameMessage(contexts.core.playerName.value);
            }
        }

        // Placeholder names are checked only when a PlayerName component exists; with none, the
        // last check below sends and saves the display name.
        if (contexts.core.hasPlayerName && (contexts.core.playerName.value == " " || contexts.core.playerName.value == string.Empty || contexts.core.playerName.value == "Enter Name") ||
            contexts.core.hasPlayerName && contexts.core.playerName.value == "Guest" || contexts.core.hasPlayerName && contexts.core.playerName.value =="نام بازیکن")
        {
            contexts.meta.multiPlayerService.instance.SendPlayerNameMessage(PlayGamesPlatform.Instance.GetUserDisplayName());
            // Replacing PlayerName also triggers the core system that saves the name to prefs.
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }

        // Any name containing this letter, including a display name just stored above, is replaced
        // again by the display name and sent once more.
        if (contexts.core.hasPlayerName && contexts.core.playerName.value.Contains("م"))
        {
            contexts.meta.multiPlayerService.instance.SendPlayerNameMessage(PlayGamesPlatform.Instance.GetUserDisplayName());
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }

        if (!contexts.core.hasPlayerName)
        {
            contexts.meta.multiPlayerService.instance.SendPlayerNameMessage(PlayGamesPlatform.Instance.GetUserDisplayName());
            contexts.core.ReplacePlayerName(PlayGamesPlatform.Instance.GetUserDisplayName());
        }
    }
}
