/*
 * Google sign-in and cloud-save contract. Loaded data arrives in onLoadCompleteAction as a list of
 * strings, and FailedToConnectActionInvoke gives callers a way to fire the failure callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public interface IGoogleAuthenticateService
{

    Action deviceAuthenticate { get; set; }
    Action<List<string>> onLoadCompleteAction { get; set; }
    Action cloudSaveAction { get; set; }
    Action OnNoInternetAction { get; set; }
    Action failedToConnectAction { get; set; }

    void OpenSave(bool saving); //true = save, false = load

    void DeviceAuthenticate();
    void FailedToConnectActionInvoke();
}
