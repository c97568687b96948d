// Stand-in for Google Play Games multiplayer types: participants and the room listener.
namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Participant
    {
        public Participant(string id) { ParticipantId = id; }
        public string ParticipantId { get; private set; }
    }

    public interface RealTimeMultiplayerListener
    {
        void OnRoomSetupProgress(float percent);
        void OnRoomConnected(bool success);
        void OnLeftRoom();
        void OnParticipantLeft(Participant participant);
        void OnPeersConnected(string[] participantIds);
        void OnPeersDisconnected(string[] participantIds);
        void OnRealTimeMessageReceived(string senderId, byte[] data);
    }
}
