/*
 * Lifecycle contract with an internet-connected flag, quit and resume callbacks, and add/remove
 * registration for quit handlers.
 */
using System;

public interface ILifeCycleService
{
    bool isInternetConnected { get; set; }
    Action OnApplicationQuit { get; set; }
    Action OnApplicationResume { get; set; }
    void ApplicationQuit();
    void AddListienerOnApplicationQuit(Action onApplicationQuit);
    void RemoveListienerOnApplicationQuit(Action onApplicationQuit);
}
