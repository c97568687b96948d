using System;
using UnityEngine;

/// <summary>
/// Reports the connection and tells listeners when the application quits or resumes. There is
/// no reachability check here, so the connection counts as available unless set otherwise.
/// </summary>
public class UnityLifeCycleService : MonoBehaviour, ILifeCycleService
{
    public bool isInternetConnected { get; set; } = true;
    public Action OnApplicationQuit { get; set; }
    public Action OnApplicationResume { get; set; }

    void OnApplicationPause(bool isPaused)
    {
        if (!isPaused)
        {
            OnApplicationResume?.Invoke();
        }
    }

    public void ApplicationQuit()
    {
        OnApplicationQuit?.Invoke();
        Application.Quit();
    }

    public void AddListienerOnApplicationQuit(Action onApplicationQuit)
    {
        OnApplicationQuit += onApplicationQuit;
    }

    public void RemoveListienerOnApplicationQuit(Action onApplicationQuit)
    {
        OnApplicationQuit -= onApplicationQuit;
    }
}
