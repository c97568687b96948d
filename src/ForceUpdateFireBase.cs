/*
 * Decides whether to show a mandatory or an optional update pop-up by comparing the running app's
 * version with a version published in Firebase Remote Config. CheckForFirebaseUpdate loads the
 * last saved status from PlayerPrefs, makes sure Firebase dependencies are available, sets default
 * values and starts a fetch. FetchComplete then either activates the fetched values and runs
 * CheckUpdate, or falls back to the saved status when the fetch failed with an error or
 * throttling. CheckUpdate writes its decision back to PlayerPrefs, so a later start without a
 * successful fetch can repeat it, and both pop-ups share one CanvasGroup that CloseCanvas hides
 * again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Firebase.RemoteConfig;
using Firebase;
using System.Threading.Tasks;
using System;
using UnityEngine.UI;

public class ForceUpdateFireBase : MonoBehaviour
{
    /// <summary>
    /// PlayerPrefs key under which lastStat is kept as its enum name, written by SetPrefesForStat
    /// and parsed back in CheckForFirebaseUpdate.
    /// </summary>
    public string lastStatKey;
    public statUpdate lastStat;

    public string forceUpdateRequireKey;
    public bool forceUpdateRequireValue;

    [Space(5)]
    public string forceUpdateVersionKey;
    public string forceUpdateVersionValue;

    [Space(5)]
    public string forceUpdateStoreURLKey;
    public string forceUpdateStoreURLValue;

    public GameObject optionalUpdatePopUp;
    public GameObject updatePopUp;

    public CanvasGroup canvasGroup;

    /// <summary>
    /// Assigned in Awake, so each new instance's Awake replaces the previous reference.
    /// </summary>
    public static ForceUpdateFireBase instance;

    void Awake()
    {
        instance = this;
       
    }

    void Start()
    {
    }
    public void CheckForFirebaseUpdate()
    {
        if (PlayerPrefs.HasKey(lastStatKey))
        {
            // Enum.Parse throws if the stored string is not a member name of statUpdate.
            lastStat = (statUpdate)Enum.Parse(typeof(statUpdate), PlayerPrefs.GetString(lastStatKey));
        }

        else
        {
            // With no saved status, a failed fetch shows nothing, because OfflineCheckUpdate
            // ignores ok.
            lastStat = statUpdate.ok;
        }

        DependencyStatus dependencyStatus = FirebaseApp.CheckDependencies();

        if (dependencyStatus != DependencyStatus.Available)
        {
            // The continuation runs on the current synchronization context, the main thread, so
            // the later StartCoroutine and UI calls are allowed; if dependencies are still
            // unavailable after fixing, no check runs at all.
            FirebaseApp.FixDependenciesAsync().ContinueWith(task =>
            {
                dependencyStatus = FirebaseApp.CheckDependencies();
                if (dependencyStatus == DependencyStatus.Available)
                {
                    SetDefultParameter();
                    FetchData();
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        else
        {
            SetDefultParameter();
            FetchData();
        }

        Debug.Log(Application.version);
    }
    public void SetDefultParameter()
    {
        // Defaults are installed before the fetch so GetValue has values for these keys when
        // nothing has been fetched and activated.
        FirebaseRemoteConfig.SetDefaults(new Dictionary<string, object>
        {
            {"force_update_required","false" },
            {"force_update_current_version",Application.version },
            { "force_update_store_url",1d }
        });
    }
    public void FetchData()
    {
        // A zero cache expiration asks for fresh values on every check rather than cached ones.
        // The result is handled on the main thread, where coroutines and UI calls are allowed.
        Task fetchTask = FirebaseRemoteConfig.FetchAsync(TimeSpan.Zero);
        fetchTask.ContinueWith(FetchComplete, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void FetchComplete(Task fetchTask)
    {
        if (fetchTask.IsCanceled)
        {

        }
        else if (fetchTask.IsFaulted)
        {
            Debug.Log("Fetch encountered an error.");
        }
        else if (fetchTask.IsCompleted)
        {

        }

        // The outcome is taken from Info.LastFetchStatus whatever the task state; Pending does
        // nothing, leaving the saved status unchanged and no pop-up shown.
        var info = FirebaseRemoteConfig.Info;
        switch (info.LastFetchStatus)
        {
            case LastFetchStatus.Success:
                // Activation makes the fetched values visible to GetValue; without it CheckUpdate
                // would read the previous or default values.
                bool activated = FirebaseRemoteConfig.ActivateFetched();
                Debug.Log("fetch activate call back" + activated.ToString());
                StartCoroutine(CheckUpdate());
                break;
            case LastFetchStatus.Failure:
                // Only Error and Throttled fall back to the saved status; any other failure reason
                // shows nothing.
                switch (info.LastFetchFailureReason)
                {
                    case FetchFailureReason.Error:
                        OfflineCheckUpdate();
                        break;
                    case FetchFailureReason.Throttled:
                        OfflineCheckUpdate();
                        break;
                }
                break;
            case LastFetchStatus.Pending:
                break;
        }
    }

    void OfflineCheckUpdate()
    {
        if (lastStat == statUpdate.forceUpdate)
        {
            ShowUpdatePopUp();
        }

        else if (lastStat == statUpdate.canUpdate)
        {
            ShowOptionalUpdatePopUp();
        }
    }
    IEnumerator CheckUpdate()
    {
        yield return new WaitForSeconds(1);
        ConfigValue requireUpdate = FirebaseRemoteConfig.GetValue(forceUpdateRequireKey);
        forceUpdateRequireValue = requireUpdate.BooleanValue;

        ConfigValue urlUpdate = FirebaseRemoteConfig.GetValue(forceUpdateStoreURLKey);
        forceUpdateStoreURLValue = urlUpdate.StringValue;

        ConfigValue appVersion = FirebaseRemoteConfig.GetValue(forceUpdateVersionKey);
        forceUpdateVersionValue = appVersion.StringValue;

        // The test is exact string equality, not an ordering: local "1.10" against remote "1.9"
        // still counts as needing an update, as does a local build newer than the published one.
        if (!(Application.version.Equals(forceUpdateVersionValue)))
        {
            if (forceUpdateRequireValue)
            {
                lastStat = statUpdate.forceUpdate;
                SetPrefesForStat();
                ShowUpdatePopUp();
            }
            else
            {
                lastStat = statUpdate.canUpdate;
                SetPrefesForStat();
                ShowOptionalUpdatePopUp();
            }
        }
        else
        {
            lastStat = statUpdate.ok;
            SetPrefesForStat();
        }

    }

    public void SetPrefesForStat()
    {
        PlayerPrefs.SetString(lastStatKey, lastStat.ToString());
    }
 
    public void OpenDownloadPage()
    {
        GameManager.instance.OpenRatePage();
    }
    void ShowUpdatePopUp()
    {
        // Making the group visible, raycast-blocking and interactable lets the pop-up receive
        // clicks; CloseCanvas reverses only these three settings and leaves the pop-up objects
        // active.
        canvasGroup.alpha = 1;
        canvasGroup.blocksRaycasts = true;
        canvasGroup.interactable = true;
        updatePopUp.SetActive(true);
    }

    void ShowOptionalUpdatePopUp()
    {
        canvasGroup.alpha = 1;
        canvasGroup.blocksRaycasts = true;
        canvasGroup.interactable = true;
        optionalUpdatePopUp.SetActive(true);
    }

    public void CloseCanvas()
    {
        canvasGroup.alpha = 0;
        canvasGroup.blocksRaycasts = false;
        canvasGroup.interactable = false;
    }
}
