// Stand-in for Google Play Games real-time rooms: a quick game opens a room that no other player ever joins.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames
{
    public class RealTimeMultiplayerClient
    {
        readonly Participant self = new Participant("self");
        RealTimeMultiplayerListener room;

        /// <summary>
        /// Setup stops at 20%, and OnRoomConnected never follows.
        /// </summary>
        public void CreateQuickGame(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
        {
            Console.WriteLine("Play Games: quick game for " + minOpponents + "-" + maxOpponents + " opponents, variant " + variant + "; waiting");
            room = listener;
            listener.OnRoomSetupProgress(20f);
        }

        public bool IsRoomConnected() { return false; }

        public void LeaveRoom()
        {
            Console.WriteLine("Play Games: leave room");
            var left = room;
            room = null;
            if (left != null) left.OnLeftRoom();
        }

        /// <summary>
        /// Delivers to nobody and ignores reliable; the bytes are printed as UTF-8 text.
        /// </summary>
        public void SendMessageToAll(bool reliable, byte[] data)
        {
            Console.WriteLine("Play Games: send to the room: " + System.Text.Encoding.UTF8.GetString(data));
        }

        public List<Participant> GetConnectedParticipants()
        {
            return room == null ? new List<Participant>() : new List<Participant> { self };
        }

        public Participant GetSelf() { return self; }
    }
}
