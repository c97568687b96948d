using System;
using UnityEngine;

/// <summary>
/// Reports the connection, read from the device at start and on each resume, and tells listeners
/// when the application quits or resumes.
/// </summary>
public class UnityLifeCycleService : MonoBehaviour, ILifeCycleService
{
    public bool isInternetConnected { get; set; }
    public Action OnApplicationQuit { get; set; }
    public Action OnApplicationResume { get; set; }

    void Awake()
    {
        isInternetConnected = Application.internetReachability != NetworkReachability.NotReachable;
    }

    void OnApplicationPause(bool isPaused)
    {
        if (!isPaused)
        {
            isInternetConnected = Application.internetReachability != NetworkReachability.NotReachable;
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
