// Stand-in for the Tapsell ads SDK: a request is answered as the setting Answer says ("fill", the default, "nofill" or "error"),
// a native banner's on the next frame, as over the network; a shown video reports completed and rewarded.
using System;
using System.Collections;
using UnityEngine;

namespace TapsellSDK
{
    public static class Tapsell
    {
        static Action<TapsellAdFinishedResult> rewardListener;
        static int adCount;

        // Changed only by a test or the host's typed line "tapsell nofill".
        public static string Answer = "fill";

        public static void setRewardListener(Action<TapsellAdFinishedResult> listener) { rewardListener = listener; }

        public static void initialize(string key) { Console.WriteLine("Tapsell: initialize"); }

        public static void requestAd(string zoneId, bool cached, Action<TapsellAd> onAdAvailable, Action<string> onNoAdAvailable,
            Action<TapsellError> onError, Action<string> onNoNetwork, Action<TapsellAd> onExpiring)
        {
            Console.WriteLine("Tapsell: request ad for zone " + zoneId + ": " + Answer);
            if (Answer == "nofill") onNoAdAvailable(zoneId);
            else if (Answer == "error") onError(new TapsellError { error = "error", zoneId = zoneId });
            else onAdAvailable(new TapsellAd { adId = (++adCount).ToString(), zoneId = zoneId });
        }

        public static void showAd(TapsellAd ad, TapsellShowOptions options)
        {
            Console.WriteLine("Tapsell: show ad " + ad.adId);
            if (rewardListener != null)
                rewardListener(new TapsellAdFinishedResult { adId = ad.adId, zoneId = ad.zoneId, completed = true, rewarded = true });
        }

        public static void requestNativeBannerAd(MonoBehaviour owner, string zoneId, Action<TapsellNativeBannerAd> onAdAvailable,
            Action<string> onNoAdAvailable, Action<TapsellError> onError, Action<string> onNoNetwork)
        {
            Console.WriteLine("Tapsell: request native banner for zone " + zoneId + ": " + Answer);
            var answer = Answer;
            owner.StartCoroutine(NextFrame(() =>
            {
                if (answer == "nofill") onNoAdAvailable(zoneId);
                else if (answer == "error") onError(new TapsellError { error = "error", zoneId = zoneId });
                else onAdAvailable(new TapsellNativeBannerAd());
            }));
        }

        static IEnumerator NextFrame(Action answer)
        {
            yield return null;
            answer();
        }
    }
}
