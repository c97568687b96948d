/*
 * Serializable data classes for ad errors, available ads and finish results, each keyed by zone
 * id, so Unity's serializer can fill their public fields.
 */
using System;
using UnityEngine;

namespace TapsellSDK
{
    [Serializable]
    public class TapsellError
    {
        public string error;
        public string zoneId;
    }

    [Serializable]
    public class TapsellAd
    {
        public string adId;
        public string zoneId;
    }

    [Serializable]
    public class TapsellAdFinishedResult
    {
        public string adId;
        public string zoneId;
        public bool completed;
        public bool rewarded;
    }
}
