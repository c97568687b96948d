/*
 * Shows the abandon counter as text and animates it each time the value changes, by registering
 * itself as a listener on a dedicated core entity for the view's lifetime.
 */
using DG.Tweening;
using MyTextReader;
using TMPro;
using UnityEngine;

public class AbandonView : MonoBehaviour,IAbandonListener
{
    public TextMeshProUGUI goldText;
    public GameObject  ParentGameObject;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddAbandonListener(this);
    }

    void OnDestroy()
    {
        // Destroying the listener entity stops further callbacks to this destroyed view.
        listenerEntity.Destroy();
    }
    
    public void OnAbandon(CoreEntity entity, int value)
    {
        Contexts.sharedInstance.meta.soundService.Service.PlaySound(
            Contexts.sharedInstance.meta.soundService.Service.chips);
        ParentGameObject.transform.DOPunchScale(new Vector3(0.2f,0.2f),
            0.3f,10,1).OnComplete(() => { ParentGameObject.transform.DOScale(Vector3.one,0.1f); });
       
            goldText.ConvertToPersian(value.ToString());
        // Positive counts fade the text to red over one second; zero or negative counts fade it
        // back to white.
        if (value > 0)
            goldText.DOColor(Color.red, 1);
        else
        {
            goldText.DOColor(Color.white, 1);
        }
    }
}
