// Stand-in for Firebase app and Remote Config: a fetch brings nothing new, so every value is the default the game set.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus { Available }

    public static class FirebaseApp
    {
        /// <summary>
        /// Always Available here with no check of the device, unlike the real call.
        /// </summary>
        public static DependencyStatus CheckDependencies() { return DependencyStatus.Available; }

        public static Task FixDependenciesAsync() { return Task.CompletedTask; }
    }
}

namespace Firebase.RemoteConfig
{
    public enum LastFetchStatus { Success, Failure, Pending }

    public enum FetchFailureReason { Error, Throttled }

    public class ConfigInfo
    {
        public LastFetchStatus LastFetchStatus = LastFetchStatus.Pending;
        public FetchFailureReason LastFetchFailureReason;
    }

    public class ConfigValue
    {
        readonly object value;
        public ConfigValue(object value) { this.value = value; }
        public string StringValue { get { return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty; } }
        public bool BooleanValue { get { return string.Equals(StringValue, "true", StringComparison.OrdinalIgnoreCase); } }
    }

    public static class FirebaseRemoteConfig
    {
        static Dictionary<string, object> defaults = new Dictionary<string, object>();
        public static readonly ConfigInfo Info = new ConfigInfo();

        public static void SetDefaults(Dictionary<string, object> values)
        {
            Console.WriteLine("Remote Config: set " + values.Count + " defaults");
            defaults = new Dictionary<string, object>(values);
        }

        /// <summary>
        /// Ignores cacheExpiration and contacts no server, yet marks the fetch a success at once.
        /// </summary>
        public static Task FetchAsync(TimeSpan cacheExpiration)
        {
            Console.WriteLine("Remote Config: fetch");
            Info.LastFetchStatus = LastFetchStatus.Success;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Always false, so the defaults stay in force.
        /// </summary>
        public static bool ActivateFetched() { return false; }

        public static ConfigValue GetValue(string key)
        {
            object value;
            defaults.TryGetValue(key, out value);
            return new ConfigValue(value);
        }
    }
}
