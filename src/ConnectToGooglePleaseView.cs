/*
 * Opens the connect-to-Google panel through UiManager whenever ConnectToGooglePlease is added. The
 * listener lives on its own core entity from Start until OnDestroy destroys that entity.
 */
using UnityEngine;

public class ConnectToGooglePleaseView : MonoBehaviour, IConnectToGooglePleaseListener
{
    public CanvasGroup panel;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddConnectToGooglePleaseListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnConnectToGooglePlease(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
