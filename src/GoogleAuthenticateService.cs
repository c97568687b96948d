/*
 * Wraps Google Play Games sign-in and saved-game access behind IGoogleAuthenticateService,
 * reporting results through Action properties that other code assigns. DeviceAuthenticate updates
 * the menu's sign-in UI and calls Authenticate, routing success to deviceAuthenticate and failure
 * or lack of internet to the matching actions. Saved data is a '|'-separated string that
 * GetSaveString builds and LoadSaveString splits back into a list for onLoadCompleteAction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GooglePlayGames;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.UI;

public class GoogleAuthenticateService :MonoBehaviour,IGoogleAuthenticateService {
    public static GoogleAuthenticateService instance;
    
    void Awake() {
        // The static instance is set when Unity wakes the component, so it is null before Awake.
        instance = this;


    }

    public Action deviceAuthenticate { get; set; }

    /// <summary>
    /// The actions must be assigned before this runs, since Invoke on an unassigned Action throws
    /// NullReferenceException; EmitGoogleAuthenticateServiceSystem.Initialize subscribes them.
    /// </summary>
    public void DeviceAuthenticate() {
        
        if (Contexts.sharedInstance.core.isInternetAvailable) {
            MenuClass.instance.DisableAuthenticateButtons();
            MenuClass.instance.AuthenticatePleaseWaitTextGameObject.SetActive(true);
            MenuClass.instance.googleButton.interactable = false;
            // Authenticate runs only when the platform isn't already signed in; the buttons are
            // disabled and the wait text is shown either way.
            if (!PlayGamesPlatform.Instance.IsAuthenticated()) {
                PlayGamesPlatform.Instance.Authenticate(success => {
                        if (success) {
                            deviceAuthenticate.Invoke();
                            MenuClass.instance.DisableAuthenticateButtons();
                            MenuClass.instance.AuthenticateSuccessfulGameObject.SetActive(true);
                            OpenSave(false);
                        }
                        else {
                            MenuClass.instance.DisableAuthenticateButtons();
                            MenuClass.instance.AuthenticateFaildGameObject.SetActive(true);
                            MenuClass.instance.googleButton.interactable = true;
                            FailedToConnectActionInvoke();
                        }
                    }
                );
            }
        }
        else {
            OnNoInternetAction.Invoke();
        }
    }

    public void FailedToConnectActionInvoke() {
        failedToConnectAction.Invoke();
    }

    public Action<List<string>> onLoadCompleteAction { get; set; }
    public Action cloudSaveAction { get; set; }
    public Action OnNoInternetAction { get; set; }
    public Action failedToConnectAction { get; set; }

    public void Start() { }

    private IEnumerator InitCR() {
        yield return new WaitForSeconds(1);
    }

    public string GetSaveString() {
        var saveString = string.Empty;
        // Writes the abandon count, then the owned avatars, each followed by '|'. For example, 3
        // and "ab" give "3|ab|", which Split turns into three items, the last one empty.
        saveString += Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsGetInt(PrefsKeys.AbandonKey)
            .ToString();
        saveString += "|";
        Debug.Log(saveString);
        saveString +=
            Contexts.sharedInstance.meta.saveLoadService.instance.PlayerPrefsGetString(PrefsKeys.ownedAvatarKey);
        saveString += "|";
        Debug.Log(saveString);
        return saveString;
    }

    public void LoadSaveString(string save) {
        Debug.Log(save + "<----------------------------this is loaded string");
        var values = save.Split('|');
        onLoadCompleteAction.Invoke(values.ToList());
        Debug.LogError(save+ "THIS IS WORKING");

        
    }

    public void OpenSave(bool saving) { }

    private void SaveGameOpened(SavedGameRequestStatus status,
        ISavedGameMetadata meta) {
        // On a successful open, saving encodes GetSaveString as ASCII and commits it with an
        // updated description, while reading passes the bytes to SaveRead.
        if (status == SavedGameRequestStatus.Success) {
            if (isSaving) {
                var data = Encoding.ASCII.GetBytes(GetSaveString());

                var metaUpdate =
                    new SavedGameMetadataUpdate.Builder().WithUpdatedDescription(
                        "Saved at" + DateTime.Now).Build();

                ((PlayGamesPlatform) Social.Active).SavedGame.CommitUpdate(meta, metaUpdate, data,
                    SaveUpdate);
            }
            else {
                ((PlayGamesPlatform) Social.Active).SavedGame.ReadBinaryData(meta, SaveRead);
            }
        }
    }

    private void SaveRead(SavedGameRequestStatus status, byte[] data) {
        if (status == SavedGameRequestStatus.Success) {
            // Decodes as ASCII, matching the encoding used when committing.
            var saveString = Encoding.ASCII.GetString(data);
            LoadSaveString(saveString);
        }
    }

    private void SaveUpdate(SavedGameRequestStatus status, ISavedGameMetadata meta) { }

    /// <summary>
    /// Unity calls this when the app pauses; a pause requests OpenSave in save mode.
    /// </summary>
    public void OnApplicationPause(bool isPaused) {
        if (isPaused) {
            OpenSave(true);
        }
    }

    private bool isSaving;
}
