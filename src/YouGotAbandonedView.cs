/*
 * Shows a not-enough-gold panel when the YouGotAbandon flag fires and shrinks it away when the
 * abandon counter returns to zero, using one listener entity registered for both events.
 */
using DG.Tweening;
using UnityEngine;

public class YouGotAbandonedView : MonoBehaviour,IAbandonListener,IYouGotAbandonListener
{
    public GameObject NotEnoughGoldGameObject;
    // Start is called before the first frame update
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddYouGotAbandonListener(this);
        listenerEntity.AddAbandonListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnYouGotAbandon(CoreEntity entity)
    {
        NotEnoughGoldGameObject.SetActive(true);
        // Scales up to full size over 0.2 seconds, accompanied by a notify sound.
        NotEnoughGoldGameObject.transform.DOScale(Vector3.one, 0.2f);
        Contexts.sharedInstance.meta.soundService.Service.
            PlaySound(Contexts.sharedInstance.meta.soundService.Service.notify);
    }

    public void OnAbandon(CoreEntity entity, int value)
    {
        // Only an exact zero hides the panel; it stays active but is scaled to nothing.
        if (value == 0)
        {
            NotEnoughGoldGameObject.transform.DOScale(Vector3.zero,0.2f)
                .OnComplete(() => { });
        }
    }
}
