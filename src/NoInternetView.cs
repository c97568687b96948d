/*
 * Opens the no-internet panel through UiManager whenever the NoInternet flag is set. The view
 * listens through a core entity that it creates in Start and destroys along with itself.
 */
using UnityEngine;

public class NoInternetView : MonoBehaviour, INoInternetListener
{
    public CanvasGroup panel;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddNoInternetListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnNoInternet(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
