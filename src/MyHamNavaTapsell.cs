/*
 * Shows a full-screen Tapsell native banner with a skip timer, and falls back to
 * MyAdmobInterstitial when no Tapsell ad is loaded. One instance survives scene loads; it requests
 * an ad at Start once core.isInternetAvailable is true. isAvailableAd tracks whether nativeAd
 * holds a usable response. ShowAd displays that response and at once requests the next, so
 * nativeAd can be replaced while shownAd stays on screen and receives the click report.
 */
using System.Collections;
using System.Collections.Generic;
using TapsellSDK;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;



public class MyHamNavaTapsell : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; later copies destroy their own GameObject.
    /// </summary>
    public static MyHamNavaTapsell insatnce;

    public bool isAvailableAd;
    private CanvasGroup canvasGroup;
    public string appKey;
    public string zoneID;
    public TapsellNativeBannerAd nativeAd;
    // The ad on screen; nativeAd may already hold the next response while it is displayed.
    private TapsellNativeBannerAd shownAd;

    public Image adImage;

    public float timerSlider;
    public Slider timeSkipSlider;
    public bool isAdPlaying;

    public Coroutine RequestCoroutine;

    public GameObject closeBtn;
    void Awake()
    {
        if (insatnce == null)
        {
            insatnce = this;
        }
        else
        {
            Destroy(this.gameObject);
            // Returning keeps the duplicate from being marked DontDestroyOnLoad and from touching
            // the canvas.
            return;
        }
        DontDestroyOnLoad(this.gameObject);

        // DisableCanvas right after this also uses closeBtn, so both a child CanvasGroup and
        // closeBtn must exist before Awake runs.
        canvasGroup = GetComponentInChildren<CanvasGroup>();

        DisableCanvas();

    }


    public void RequestBannerCoroutinMethode()
    {
        // Stopping the old coroutine first means at most one request waits for internet at a time.
        if (RequestCoroutine == null)
        {
            RequestCoroutine = StartCoroutine(BannerRequestCR());
        }
        else
        {
            StopCoroutine(RequestCoroutine);
            RequestCoroutine = StartCoroutine(BannerRequestCR());
        }
    }

    IEnumerator BannerRequestCR()
    {
        // WaitUntil re-checks the flag every frame until the internet becomes available.
        yield return new WaitUntil(() => Contexts.sharedInstance.core.isInternetAvailable);

        RequestBannerAd();
    }
    public void DisableCanvas()
    {
        canvasGroup.alpha = 0;
        canvasGroup.interactable = false;
        canvasGroup.blocksRaycasts = false;
        closeBtn.SetActive(false);
        isAdPlaying = false;

    }
    public void EnableCanvas()
    {
        canvasGroup.alpha = 1;
        canvasGroup.interactable = true;
        canvasGroup.blocksRaycasts = true;

    }



    public void RequestBannerAd()
    {
        if (Contexts.sharedInstance.core.isInternetAvailable)
        {
            Fabric.Answers.Answers.LogCustom("TapsellBannerRequest");
            Debug.LogError("TapsellBannerRequest");

            // Cleared before requesting so ShowAd does not redisplay the old nativeAd while the
            // new request is pending; only onResponse sets it back to true.
            isAvailableAd = false;

            Tapsell.requestNativeBannerAd(this, zoneID,
     (TapsellNativeBannerAd result) => // onResponse called when response received from server.
     {
                // 'result' represents the ad entry that is received from Tapsell Server.
                nativeAd = result;
                isAvailableAd = true;

     },
     (string zoneId) => // onNoAdAvailable called when no ad is available for show.
     {

                isAvailableAd = false;
                Fabric.Answers.Answers.LogCustom("TapsellBannerFailed-NotFilled");

     },
     (TapsellError error) => // onFailure called when error occurred during request.
     {

                isAvailableAd = false;
                Fabric.Answers.Answers.LogCustom("TapsellBannerFailed-NotFilled");
     },
     (string zoneId) => // onNetworkError called when app failed to access internet to request ad.
     {
                isAvailableAd = false;

                Fabric.Answers.Answers.LogCustom("TapsellBannerFailed-NoNet");


     });

        }
    }


    void Start()
    {
        RequestBannerCoroutinMethode();
    }

    public void Close()
    {
        DisableCanvas();
    }


    public void Clicked()
    {
        // shownAd is assigned only when ShowAd displays an image, so this needs such a display
        // first.
        shownAd.onClicked();
    }

    public void ShowAd()
    {
        // Counts ShowAd calls since the last Tapsell display; with no Tapsell ad and starting from
        // 0, calls making it 1 to 4 show the interstitial and from 5 on nothing is shown.
        GameManager.instance.adRequestCounter++;

        // When the NoAds key exists, only the counter increment happens.
        if (!PlayerPrefs.HasKey("NoAds"))
        {


            if (isAvailableAd)
            {
                RequestBannerCoroutinMethode();
                GameManager.instance.adRequestCounter = 0;

                isAdPlaying = true;

                timeSkipSlider.value = 0;

                Texture2D portraitImage = nativeAd.getPortraitBannerImage();
                Texture2D landImage = nativeAd.getLandscapeBannerImage();

                Texture2D finalImage = null;

                // Portrait is preferred over landscape; with neither image nothing appears, yet
                // isAdPlaying stays true and the shown event is still logged.
                if (portraitImage != null)
                {
                    finalImage = portraitImage;
                }
                else if (landImage != null)
                {
                    finalImage = landImage;
                }

                if (finalImage != null)
                {

                    Rect rect = new Rect(0, 0, finalImage.width, finalImage.height);
                    // The sprite covers the whole texture with a centred pivot.
                    adImage.sprite = Sprite.Create(finalImage, rect, new Vector2(0.5f, 0.5f));

                    shownAd = nativeAd;
                    shownAd.onShown();
                    EnableCanvas();


                    // The slider tweens from 0 to 1 over timerSlider seconds, and only then is the
                    // close button revealed; DisableCanvas hides it again.
                    timeSkipSlider.DOValue(1, timerSlider)
                        .OnComplete(() => closeBtn.SetActive(true));
                }
                Fabric.Answers.Answers.LogCustom("TapsellBannerShown");

            }
            else
            {
                RequestBannerCoroutinMethode();

                if (GameManager.instance.adRequestCounter < 5)
                {
                    MyAdmobInterstitial.instance.ShowAdmobInterstitial();
                }
            }
        }
    }
}
