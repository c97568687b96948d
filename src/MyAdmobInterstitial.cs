/*
 * Singleton MonoBehaviour: Awake publishes the instance, Start requests the first ad, and the
 * loaded event sets the ready flag. ShowAdmobInterstitial shows the ad only when it is ready and
 * the NoAds preference key is absent, and clears the flag before showing.
 */
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Keeps one AdMob interstitial loaded; showing it loads the next.
/// </summary>
public class MyAdmobInterstitial : MonoBehaviour
{
    public static MyAdmobInterstitial instance;

    public string adUnitId;
    public bool isAdmobInterstitialReady;
    private InterstitialAd interstitial;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        RequestInterstitial();
    }

    void RequestInterstitial()
    {
        interstitial = new InterstitialAd(adUnitId);
        interstitial.OnAdLoaded += (sender, args) => isAdmobInterstitialReady = true;
        interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    public void ShowAdmobInterstitial()
    {
        if (isAdmobInterstitialReady && !PlayerPrefs.HasKey("NoAds"))
        {
            isAdmobInterstitialReady = false;
            interstitial.Show();
            RequestInterstitial();
        }
    }
}
