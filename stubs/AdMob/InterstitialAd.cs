// Stand-in for the Google Mobile Ads interstitial: loading fills it at once, showing prints.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// Raises OnAdLoaded at once and never fails, whereas the real SDK loads asynchronously.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("AdMob: load interstitial " + adUnitId);
            if (OnAdLoaded != null) OnAdLoaded(this, EventArgs.Empty);
        }

        public void Show()
        {
            Console.WriteLine("AdMob: show interstitial " + adUnitId);
        }
    }
}
