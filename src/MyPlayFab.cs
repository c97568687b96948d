using System;
using System.Collections.Generic;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;

/// <summary>
/// Logs in to PlayFab at start and hands the title data to the core context; pushes the owned avatars
/// as user data and the abandon count as a statistic; owns the loading and update canvases.
/// </summary>
public class MyPlayFab : MonoBehaviour
{
    public static MyPlayFab instance;

    public CanvasGroup loadingCanvasGroup;
    public CanvasGroup updateCanvasGroup;
    public GameObject updateCloseButton;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // The id is made once per device and kept in prefs.
        if (!PlayerPrefs.HasKey("PlayfabCustomId"))
            PlayerPrefs.SetString("PlayfabCustomId", Guid.NewGuid().ToString());

        PlayFabClientAPI.LoginWithCustomID(new LoginWithCustomIDRequest { CustomId = PlayerPrefs.GetString("PlayfabCustomId") },
            login => PlayFabClientAPI.GetTitleData(new GetTitleDataRequest(), titleData =>
            {
                Contexts.sharedInstance.core.isPlayfabAuthenticate = true;
                Contexts.sharedInstance.core.ReplacePlayfabTitleData(titleData.Data);
            }, OnError), OnError);
    }

    public void SetUserData()
    {
        var data = new Dictionary<string, string> { { "OwnedAvatars", Contexts.sharedInstance.core.ownedAvatars.value } };
        PlayFabClientAPI.UpdateUserData(new UpdateUserDataRequest { Data = data }, result => { }, OnError);
    }

    public void SetStatistics()
    {
        var statistics = new List<StatisticUpdate>
        {
            new StatisticUpdate { StatisticName = "Abandon", Value = Contexts.sharedInstance.core.abandon.value }
        };
        PlayFabClientAPI.UpdatePlayerStatistics(new UpdatePlayerStatisticsRequest { Statistics = statistics }, result => { }, OnError);
    }

    /// <summary>
    /// A forced update hides the close button, so the player can only update.
    /// </summary>
    public void ShowUpdateCanvas(bool isForce)
    {
        updateCanvasGroup.alpha = 1;
        updateCanvasGroup.interactable = true;
        updateCanvasGroup.blocksRaycasts = true;
        updateCloseButton.SetActive(!isForce);
    }

    public void TurnOffLoading()
    {
        loadingCanvasGroup.alpha = 0;
        loadingCanvasGroup.interactable = false;
        loadingCanvasGroup.blocksRaycasts = false;
    }

    private void OnError(PlayFabError error)
    {
        Debug.Log(error.ErrorMessage);
    }
}
