/*
 * Opens the purchase panel when a buy-avatar request is added, and records the requested id on the
 * avatar service.
 */
using UnityEngine;

public class BuyAvatarRequestView: MonoBehaviour, IBuyAvatarRequestListener
{
    public CanvasGroup panel;
    /// <summary>
    /// This entity exists only to carry the listener and is destroyed together with this view.
    /// </summary>
    CoreEntity newAvatarRequestEntity;
   void Start()
    {
        newAvatarRequestEntity = Contexts.sharedInstance.core.CreateEntity();
        newAvatarRequestEntity.AddBuyAvatarRequestListener(this);
    }

    void OnDestroy()
    {
        newAvatarRequestEntity.Destroy();
    }

    public void OnBuyAvatarRequest(CoreEntity entity, int avatarID)
    {
        
        UiManager.instance.TurnOnCanvasGroup(panel);
        Contexts.sharedInstance.meta.avatarService.instance.currentAvatarRequestID = avatarID;
    }
}
