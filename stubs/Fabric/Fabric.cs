// Stand-in for Fabric's runtime and Answers analytics: every call prints the event it was given.
using System;
using System.Collections.Generic;

namespace Fabric.Runtime
{
    public static class Fabric
    {
        public static void Initialize() { Console.WriteLine("Fabric: initialize"); }
    }
}

namespace Fabric.Answers
{
    public static class Answers
    {
        public static void LogCustom(string eventName, Dictionary<string, object> customAttributes = null) { Log("custom", customAttributes, eventName); }

        public static void LogLogin(string method = null, bool? success = null, Dictionary<string, object> customAttributes = null) { Log("login", customAttributes, method, success); }

        public static void LogLevelStart(string level = null, Dictionary<string, object> customAttributes = null) { Log("level start", customAttributes, level); }

        public static void LogLevelEnd(string level = null, double? score = null, bool? success = null, Dictionary<string, object> customAttributes = null) { Log("level end", customAttributes, level, score, success); }

        public static void LogPurchase(decimal? itemPrice = null, string currency = null, bool? success = null, string itemName = null, string itemType = null, string itemId = null, Dictionary<string, object> customAttributes = null)
        {
            Log("purchase", customAttributes, itemPrice, currency, success, itemName, itemType, itemId);
        }

        public static void LogContentView(string contentName = null, string contentType = null, string contentId = null, Dictionary<string, object> customAttributes = null) { Log("content view", customAttributes, contentName, contentType, contentId); }

        public static void LogShare(string method = null, string contentName = null, string contentType = null, string contentId = null, Dictionary<string, object> customAttributes = null) { Log("share", customAttributes, method, contentName, contentType, contentId); }

        static void Log(string kind, Dictionary<string, object> customAttributes, params object[] values)
        {
            var text = new List<string>();
            foreach (var value in values) if (value != null) text.Add(value.ToString());
            if (customAttributes != null) foreach (var pair in customAttributes) text.Add(pair.Key + "=" + pair.Value);
            Console.WriteLine("Answers: " + kind + " " + string.Join(", ", text));
        }
    }
}
