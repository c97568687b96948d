// Stand-in for the PlayFab client SDK: a login makes a new player; title data is the setting TitleData (empty unless the host sets it); user data and statistics are kept in memory.
using System;
using System.Collections.Generic;
using PlayFab.ClientModels;

namespace PlayFab
{
    public class PlayFabError
    {
        public string ErrorMessage;
    }

    public static class PlayFabClientAPI
    {
        static readonly Dictionary<string, string> players = new Dictionary<string, string>();
        static readonly Dictionary<string, string> userData = new Dictionary<string, string>();
        static readonly Dictionary<string, int> statistics = new Dictionary<string, int>();
        static string playFabId;
        // The title data set on the back end; the start sets it as the game's operator would.
        public static Dictionary<string, string> TitleData = new Dictionary<string, string>();

        /// <summary>
        /// Never calls errorCallback, and the result callback runs before this returns.
        /// </summary>
        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            Console.WriteLine("PlayFab: log in " + request.CustomId);
            var newlyCreated = !players.ContainsKey(request.CustomId);
            // The id is the count of players after adding, in 16 hex digits: the first custom id
            // gets 0000000000000001.
            if (newlyCreated) players[request.CustomId] = (players.Count + 1).ToString("X16");
            playFabId = players[request.CustomId];
            resultCallback(new LoginResult { PlayFabId = playFabId, NewlyCreated = newlyCreated });
        }

        public static void GetTitleData(GetTitleDataRequest request, Action<GetTitleDataResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            Console.WriteLine("PlayFab: get title data");
            if (LoggedIn(errorCallback)) resultCallback(new GetTitleDataResult { Data = new Dictionary<string, string>(TitleData) });
        }

        public static void UpdateUserData(UpdateUserDataRequest request, Action<UpdateUserDataResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            Console.WriteLine("PlayFab: update user data " + string.Join(", ", request.Data));
            if (!LoggedIn(errorCallback)) return;
            foreach (var pair in request.Data) userData[pair.Key] = pair.Value;
            resultCallback(new UpdateUserDataResult());
        }

        /// <summary>
        /// Overwrites each statistic with the given value, with none of the server's aggregation,
        /// such as keeping the highest.
        /// </summary>
        public static void UpdatePlayerStatistics(UpdatePlayerStatisticsRequest request, Action<UpdatePlayerStatisticsResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            Console.WriteLine("PlayFab: update statistics " + string.Join(", ", request.Statistics.ConvertAll(s => s.StatisticName + "=" + s.Value)));
            if (!LoggedIn(errorCallback)) return;
            foreach (var statistic in request.Statistics) statistics[statistic.StatisticName] = statistic.Value;
            resultCallback(new UpdatePlayerStatisticsResult());
        }

        static bool LoggedIn(Action<PlayFabError> errorCallback)
        {
            if (playFabId == null) errorCallback(new PlayFabError { ErrorMessage = "Must be logged in to call this method" });
            return playFabId != null;
        }
    }
}
