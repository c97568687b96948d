/*
 * Wraps the Tapsell rewarded video and chooses which banner or interstitial provider to show.
 * Start registers the reward listener, initializes the SDK, asks for the first video after two
 * real-time seconds, and advances the launch counter. A requested ad is stored in ad, and
 * tapselVideoReadyToLoad tells show calls whether one is waiting. Rewards and download errors are
 * passed to rewardAction and AlreadyBeingDownloadedAction, which EmitAdHandlerServiceSystem sets.
 * The banner path reads the core BannerAdPriority string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TapsellSDK;
using UnityEngine;
using UnityEngine.UI;

public class AdHandlerService : MonoBehaviour, IAdHandlerService
{
    public string apiKey;
    public string videoZoneID;
    public Button WinVideoButton;
    private TapsellAd ad;
    public bool isBannerAdOn;
    public bool tapselVideoReadyToLoad;
    public Action rewardAction { get; set; }
    public Action AlreadyBeingDownloadedAction { get; set; }

    static Action<string> zh;
    void Start()
    {
        Tapsell.setRewardListener((result) =>
        {
            // Only a view that is both completed and rewarded reaches rewardAction; another ad is
            // then requested so one is waiting for the next view.
            if (result.completed && result.rewarded)
            {
                Debug.LogError("TapesellGaveReward");
                rewardAction();
                CallingForTapsellVideoAd();
            }
        });

        Tapsell.initialize(apiKey);
        // The first request waits two seconds of real time, so a paused Time.timeScale does not
        // hold it back.
        StartCoroutine(AdStartCoroutine());
        ShowStartingAd();
    }
    public void ShowStartingAd()
    {
        // The counter starts at 0 on first launch and climbs by one per launch. The banner shows
        // from the third launch on, and the counter then stays at 1.
        if (PlayerPrefs.HasKey("StartAd"))
        {
            if (PlayerPrefs.GetInt("StartAd") > 0)
            {
                ShowBannerAd(2);
            }
            else
            {
                PlayerPrefs.SetInt("StartAd", PlayerPrefs.GetInt("StartAd") + 1);
            }
        }
        else
        {
            PlayerPrefs.SetInt("StartAd", 0);
        }
    
}

    public void TestGiveReward()
    {
        rewardAction();
    }
    IEnumerator AdStartCoroutine()
    {
        yield return new WaitForSecondsRealtime(2);
        CallingForTapsellVideoAd();
    }

    public void CallingForTapsellVideoAd()
    {
        Fabric.Answers.Answers.LogCustom("TapsellVideoRequest", null);

        // The five callbacks in order: the first stores the ad and marks it ready, the next two
        // clear the ready flag, the fourth only logs, and the last requests again.
        Tapsell.requestAd(videoZoneID, true,
            (result) =>
            {
                ad = result;
                tapselVideoReadyToLoad = true;
            },
            (ZoneId) =>
            {
                tapselVideoReadyToLoad = false;
                Debug.Log("TAPS1");
                Fabric.Answers.Answers.LogCustom("TapsellVideoFailed-NotFilled", null);
            },
            (error) =>
            {
                tapselVideoReadyToLoad = false;
                Debug.Log("TAPS2");
                Fabric.Answers.Answers.LogCustom("TapsellVideoFailed-NotFilled", null);
                // Only this error path raises AlreadyBeingDownloadedAction, which becomes a core
                // flag entity.
                AlreadyBeingDownloadedAction();
            },
            (zoneId) =>
            {
                Fabric.Answers.Answers.LogCustom("TapsellVideoFailed-NoInternet", null);
                Debug.Log("TAPS3");
            },
            (result) =>
            {
                CallingForTapsellVideoAd();
                Debug.Log("TAPS4");
            }
            );

    }

    public void ShowingTapselVideoAd()
    {

        // When no ad is stored nothing is shown, but the request below still runs.
        if (tapselVideoReadyToLoad)
        {
            TapsellShowOptions tapsellShowOptions = new TapsellShowOptions();
            tapsellShowOptions.backDisabled = true;
            tapsellShowOptions.immersiveMode = false;
            tapsellShowOptions.rotationMode = TapsellShowOptions.ROTATION_UNLOCKED;
            tapsellShowOptions.showDialog = true;

            Tapsell.showAd(ad, tapsellShowOptions);
        }
        CallingForTapsellVideoAd();
    }


    public void NewShowHamnamaAd()
    {
        if (!PlayerPrefs.HasKey("NoAds"))
        {

        }
    }
    /// <summary>
    /// With no ready ad this only starts a request, so a later call can find one ready.
    /// </summary>
    public void ShowVideoAd()
    {
        if (tapselVideoReadyToLoad)
        {
            ShowingTapselVideoAd();
        }
        else
        {
            CallingForTapsellVideoAd();
        }
    }
    #region Banner
    public void ShowBannerAd(int delay)
    {
        StartCoroutine(ShowHamnavaCR(delay));
    }
    IEnumerator ShowHamnavaCR(int delay)
    {
        // Unlike the start request, this delay uses scaled time.
        yield return new WaitForSeconds(delay);
        if (Contexts.sharedInstance.core.hasBannerAdPriority)
        {
            // Only the first comma-separated entry counts: "Admob,Tapsell" shows the Admob
            // interstitial, while "Tapsell,Admob", any other value, or no priority at all shows
            // Tapsell.
            List<string> priority = Contexts.sharedInstance.core.bannerAdPriority.value.Split(',').ToList();
            if (priority[0] == "Admob")
            {
                MyAdmobInterstitial.instance.ShowAdmobInterstitial();
            }
            else if (priority[0] == "Tapsell")
            {
                MyHamNavaTapsell.insatnce.ShowAd();
            }
            else
            {
                MyHamNavaTapsell.insatnce.ShowAd();
            }
        }
        else
        {
            MyHamNavaTapsell.insatnce.ShowAd();
        }
        

    }
    #endregion 
}
