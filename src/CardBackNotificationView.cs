using UnityEngine;

/// <summary>
/// Turns the card-back reminder toggle on when the reminder is allowed, also when it is loaded on
/// at start.
/// </summary>
public class CardBackNotificationView : MonoBehaviour, ICardBackNotificationAllowedListener
{
    CoreEntity cardBackNotificationEntity;
    void Start()
    {
        cardBackNotificationEntity = Contexts.sharedInstance.core.CreateEntity();
        cardBackNotificationEntity.AddCardBackNotificationAllowedListener(this);
    }

    void OnDestroy()
    {
        cardBackNotificationEntity.Destroy();
    }

    public void OnCardBackNotificationAllowed(CoreEntity entity)
    {
        Contexts.sharedInstance.meta.unityViewService.instance.TurnCardbackNotificationToggle(true);
    }
}
