/*
 * Connects game code to Google Play Games in both directions. Outgoing messages pass through Send,
 * which builds a "tag:values" string and either hands it to the meta context's Bluetooth service
 * or sends it as UTF-8 bytes to the real-time room. Incoming messages go the other way: each
 * public ...Invoke method calls the Action property of the same name, so receivers hook in by
 * assigning those properties. It also opens the leaderboard and achievement screens when signed
 * in, and reports achievement unlocks and win scores.
 */
using System;
using System.Text;
using GooglePlayGames;

/// <summary>
/// Room messages are UTF-8 text "tag:values", values separated by commas; MyGoogleService decodes
/// them back into the matching Invoke.
/// </summary>
public class GoogleMultiPlayerService : IMultiPlayerService
{
    /// <summary>
    /// Each Action must be assigned before its ...Invoke method is called, because those methods
    /// call Invoke on it directly.
    /// </summary>
    public Action OnNotAuthenticatedAction { get; set; }
    public Action<int, CardType> onMidCardRecieved { get; set; }
    public Action<int, CardType> onWonByPlayerRecieved { get; set; }
    public Action<int> OnOnlineChangeTurn { get; set; }
    public Action<int> OnAvatarMessageRecievedAction { get; set; }
    public Action<int> OnCardBackMessageRecievedAction { get; set; }
    public Action<string> OnPlayerNameRecievedAction { get; set; }
    public Action<int> OnRandomSeedRecievedAction { get; set; }
    public Action<int> OnWinRecievedAction { get; set; }
    public Action<int, int> OnOnlineSoorRecievedAction { get; set; }
    public Action onParticipantLeft { get; set; }
    public Action onLeftRoom { get; set; }
    public Action<string> OnTelegramRecievedAction { get; set; }
    public Action<string> OnInstagramRecievedAction { get; set; }
    public Action<string> OnStateRecievedAction { get; set; }
    public Action<bool> OnPublicProfileRecievedAction { get; set; }

    public void OnTelegramRecievedActionInvoke(string str)
    {
        OnTelegramRecievedAction.Invoke(str);
    }

    public void OnInstagramRecievedActionInvoke(string str)
    {
        OnInstagramRecievedAction.Invoke(str);
    }

    public void OnStateRecievedActionnInvoke(string str)
    {
        OnStateRecievedAction.Invoke(str);
    }

    public void OnPublicProfileRecievedActionInvoke(bool isOn)
    {
        OnPublicProfileRecievedAction.Invoke(isOn);
    }

    public void onMidCardRecievedInvoke(int cardNo, CardType cardType)
    {
        onMidCardRecieved.Invoke(cardNo, cardType);
    }

    public void onWonByPlayerRecievedInvoke(int cardNo, CardType cardType)
    {
        onWonByPlayerRecieved.Invoke(cardNo, cardType);
    }

    public void OnPlayerNameRecievedIActionnvoke(string name)
    {
        OnPlayerNameRecievedAction.Invoke(name);
    }

    public void OnOnlineChangeTurnInvoke(int turnID)
    {
        OnOnlineChangeTurn.Invoke(turnID);
    }

    public void OnAvatarMessageRecievedActionInvoke(int id)
    {
        OnAvatarMessageRecievedAction.Invoke(id);
    }

    public void OnWinsRecievedActionInvoke(int id)
    {
        OnWinRecievedAction.Invoke(id);
    }

    public void OnCardBackMessageRecievedActionInvoke(int id)
    {
        OnCardBackMessageRecievedAction.Invoke(id);
    }

    public void OnRandomSeedRecievedActionInvoke(int seed)
    {
        OnRandomSeedRecievedAction.Invoke(seed);
    }

    public void OnOnlineSoorRecievedActionInvoke(int soorAmount, int playerID)
    {
        OnOnlineSoorRecievedAction.Invoke(soorAmount, playerID);
    }

    public void OnNotAuthenticatedActionInvoke()
    {
        OnNotAuthenticatedAction.Invoke();
    }

    /// <summary>
    /// achID is the number of the GPGSIds achievement; prefsAction runs once the unlock is reported.
    /// </summary>
    public void UpdateProgressedAchievement(int achID, Action prefsAction)
    {
        // Only achID 13 or 19 picks an id; any other value leaves id null when it reaches
        // ReportProgress.
        string id = null;
        switch (achID)
        {
            case 13: id = GPGSIds.achievement_13; break;
            case 19: id = GPGSIds.achievement_19; break;
        }
        // Progress 100 reports the achievement as fully unlocked; if the callback gets false,
        // prefsAction does not run.
        PlayGamesPlatform.Instance.ReportProgress(id, 100, success =>
        {
            if (success)
                prefsAction();
        });
    }

    // A Bluetooth game sends the same text to the partner's phone instead of the room.
    private void Send(string tag, params object[] values)
    {
        // Values are joined through their ToString, so Send("mid", 7, 3) gives "mid:7,3" and
        // Send("public", true) gives "public:True".
        var text = tag + ":" + string.Join(",", values);
        // The Bluetooth flag is read from the shared game context on every call, so each message
        // picks its path when it is sent.
        if (Contexts.sharedInstance.game.isBluetoothGame)
        {
            Contexts.sharedInstance.meta.bluetoothService.instance.send(text);
            return;
        }
        var data = Encoding.UTF8.GetBytes(text);
        // The first argument true asks for reliable delivery, and the bytes go to every
        // participant in the current real-time room.
        PlayGamesPlatform.Instance.RealTime.SendMessageToAll(true, data);
    }

    public void SendOnlineMidMessage(int cardNumber, CardType type)
    {
        // The CardType enum is cast to int, so the text holds its number and not its name.
        Send("mid", cardNumber, (int) type);
    }

    public void SendOnlineWonByPlayerMessage(int cardNumber, CardType type)
    {
        Send("won", cardNumber, (int) type);
    }

    public void SendOnlineChangeTurnMessage(int turn)
    {
        Send("turn", turn);
    }

    public void SendOnlineSoorMessage(int turn, int playerID)
    {
        Send("soor", turn, playerID);
    }

    public void SendPlayerNameMessage(string name)
    {
        Send("name", name);
    }

    public void SendRandomSeedMessage(int seed)
    {
        Send("seed", seed);
    }

    public void SendAvatarMessage(int id)
    {
        Send("avatar", id);
    }

    public void SendCardBackMessage(int id)
    {
        Send("cardBack", id);
    }

    public void SendWinsMessage(int id)
    {
        Send("wins", id);
    }

    public void SendEmojiToOnlineService(int packID, int emojiID, int emojiType)
    {
        Send("emoji", packID, emojiID, emojiType);
    }

    public void SendTelegram(string value)
    {
        Send("telegram", value);
    }

    public void SendInstagram(string value)
    {
        Send("instagram", value);
    }

    public void SendState(string value)
    {
        Send("state", value);
    }

    public void SendPublic(bool isPublic)
    {
        // A bool is written by its ToString, so the text ends in "True" or "False".
        Send("public", isPublic);
    }

    /// <summary>
    /// Both boards need a signed-in player; otherwise the player is asked to connect to Google.
    /// </summary>
    public void ShowLeaderboards()
    {
        if (PlayGamesPlatform.Instance.IsAuthenticated())
            PlayGamesPlatform.Instance.ShowLeaderboardUI();
        else
            OnNotAuthenticatedActionInvoke();
    }

    public void ShowAchievements()
    {
        if (PlayGamesPlatform.Instance.IsAuthenticated())
            PlayGamesPlatform.Instance.ShowAchievementsUI();
        else
            OnNotAuthenticatedActionInvoke();
    }

    public void SetWinLeaderboard(int score)
    {
        // The callback is empty, so the result of the score report is not used.
        PlayGamesPlatform.Instance.ReportScore(score, GPGSIds.leaderboard, success => { });
    }
}
