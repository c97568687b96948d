// Stand-in for Google Play Games: signs in a local player and records achievements and scores in memory.
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;
        public static string DisplayName = "Player";
        public readonly RealTimeMultiplayerClient RealTime = new RealTimeMultiplayerClient();
        public readonly SavedGameClient SavedGame = new SavedGameClient();
        readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
        readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        bool authenticated;

        public static PlayGamesPlatform Instance
        {
            get
            {
                // Getting the instance also makes it Social.Active here; the plugin does that in
                // Activate.
                if (instance == null)
                    Social.Active = instance = new PlayGamesPlatform();
                return instance;
            }
        }

        // A new start of the app begins signed out, with no room.
        public static void Reset() { instance = null; }

        public bool IsAuthenticated() { return authenticated; }

        /// <summary>
        /// Signs in at once with no sign-in screen, and calls back true before returning.
        /// </summary>
        public void Authenticate(Action<bool> callback)
        {
            Console.WriteLine("Play Games: sign in as " + DisplayName);
            authenticated = true;
            callback(true);
        }

        public string GetUserDisplayName() { return authenticated ? DisplayName : string.Empty; }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Console.WriteLine("Play Games: achievement " + achievementID + " progress " + progress);
            if (authenticated) achievements[achievementID] = progress;
            callback(authenticated);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine("Play Games: leaderboard " + board + " score " + score);
            if (authenticated) scores[board] = score;
            callback(authenticated);
        }

        /// <summary>
        /// Prints the recorded values instead of opening the Play Games screen.
        /// </summary>
        public void ShowAchievementsUI() { Console.WriteLine("Play Games: achievements " + Show(achievements)); }

        public void ShowLeaderboardUI() { Console.WriteLine("Play Games: leaderboards " + Show(scores)); }

        static string Show<T>(Dictionary<string, T> values)
        {
            var text = new List<string>();
            foreach (var pair in values) text.Add(pair.Key + "=" + pair.Value);
            return "[" + string.Join(", ", text) + "]";
        }
    }
}
