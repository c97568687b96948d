/*
 * Shows GpgscCanvas whenever a DownloadGPGS event fires, through a listener entity that lives as
 * long as this object.
 */
using UnityEngine;

public class DownloadGPGPView : MonoBehaviour,IDownloadGPGSListener
{
    public CanvasGroup GpgscCanvas;
    
    // Start is called before the first frame update
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddDownloadGPGSListener(this);
    }

    void OnDestroy()
    {
        // Destroying the entity unregisters this view from the event.
        listenerEntity.Destroy();
    }


    public void OnDownloadGPGS(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(GpgscCanvas);
    }
}
