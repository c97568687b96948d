/*
 * Bridges Play Games real-time room callbacks to the matchmaking and multiplayer services looked
 * up on the shared meta context at each call. A successful room connection reports a found match,
 * and a failed one cancels matchmaking. Leaving the room fires one service event; a participant
 * leaving and a peer disconnecting both fire another. Incoming byte payloads are decoded to text
 * and handed to OnMessageReceived. That method treats a bare "|" as a rematch request. Any other
 * message is split into a "tag:value" pair, and the parsed value goes to the service invoker for
 * that tag. The class keeps no state of its own, so every effect goes through those services.
 */
using System.Text;
using GooglePlayGames.BasicApi.Multiplayer;

/// <summary>
/// Listens to the Play Games room and hands its events and messages to the matchmaking and
/// multiplayer services. Messages are those GoogleMultiPlayerService sends, plus the lone "|" rematch
/// request.
/// </summary>
public class MyGoogleService : RealTimeMultiplayerListener
{
    /// <summary>
    /// Created when the type loads; with no fields, one shared listener is enough.
    /// </summary>
    public static MyGoogleService instance = new MyGoogleService();

    public void OnRoomSetupProgress(float percent)
    {
    }

    public void OnRoomConnected(bool success)
    {
        var matchMakingService = Contexts.sharedInstance.meta.matchMakingService.instance;
        if (success)
            matchMakingService.onMatchFoundMessageReceive?.Invoke();
        else
            matchMakingService.CancelMatchMaking();
    }

    public void OnLeftRoom()
    {
        Contexts.sharedInstance.meta.multiPlayerService.instance.onLeftRoom?.Invoke();
    }

    public void OnParticipantLeft(Participant participant)
    {
        Contexts.sharedInstance.meta.multiPlayerService.instance.onParticipantLeft?.Invoke();
    }

    public void OnPeersConnected(string[] participantIds)
    {
    }

    public void OnPeersDisconnected(string[] participantIds)
    {
        // The disconnected ids are ignored, so listeners get the same event as OnParticipantLeft.
        Contexts.sharedInstance.meta.multiPlayerService.instance.onParticipantLeft?.Invoke();
    }

    public void OnRealTimeMessageReceived(string senderId, byte[] data)
    {
        OnMessageReceived(Encoding.UTF8.GetString(data));
    }

    // Also takes the Bluetooth partner's messages.
    public void OnMessageReceived(string message)
    {
        // Checked first because this message has no colon, and the tag parsing below needs one.
        if (message == "|")
        {
            Contexts.sharedInstance.meta.matchMakingService.instance.onReMatchRequestReceived?.Invoke();
            return;
        }
        var service = Contexts.sharedInstance.meta.multiPlayerService.instance;
        // The tag ends at the first colon; a message without one makes IndexOf return -1 and
        // Substring throw.
        var tag = message.Substring(0, message.IndexOf(':'));
        var value = message.Substring(tag.Length + 1);
        var values = value.Split(',');
        switch (tag)
        {
            // For example "mid:5,2" gives tag "mid" and values ["5","2"], then calls
            // onMidCardRecievedInvoke(5, (CardType)2); a tag with no case here is dropped.
            case "mid": service.onMidCardRecievedInvoke(int.Parse(values[0]), (CardType) int.Parse(values[1])); break;
            case "won": service.onWonByPlayerRecievedInvoke(int.Parse(values[0]), (CardType) int.Parse(values[1])); break;
            case "turn": service.OnOnlineChangeTurnInvoke(int.Parse(value)); break;
            case "soor": service.OnOnlineSoorRecievedActionInvoke(int.Parse(values[0]), int.Parse(values[1])); break;
            case "name": service.OnPlayerNameRecievedIActionnvoke(value); break;
            case "seed": service.OnRandomSeedRecievedActionInvoke(int.Parse(value)); break;
            case "avatar": service.OnAvatarMessageRecievedActionInvoke(int.Parse(value)); break;
            case "cardBack": service.OnCardBackMessageRecievedActionInvoke(int.Parse(value)); break;
            case "wins": service.OnWinsRecievedActionInvoke(int.Parse(value)); break;
            // The chat service gets the emoji as "pack,emoji,type".
            case "emoji": Contexts.sharedInstance.meta.chatService.instance.OnEmojiRecievedAction?.Invoke(value); break;
            case "telegram": service.OnTelegramRecievedActionInvoke(value); break;
            case "instagram": service.OnInstagramRecievedActionInvoke(value); break;
            case "state": service.OnStateRecievedActionnInvoke(value); break;
            case "public": service.OnPublicProfileRecievedActionInvoke(bool.Parse(value)); break;
        }
    }
}
