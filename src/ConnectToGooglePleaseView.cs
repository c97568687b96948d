using UnityEngine;

public class ConnectToGooglePleaseView : MonoBehaviour, IConnectToGooglePleaseListener
{
    public CanvasGroup panel;
    void Start()
    {
        Contexts.sharedInstance.core.CreateEntity().AddConnectToGooglePleaseListener(this);
    }

    public void OnConnectToGooglePlease(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
