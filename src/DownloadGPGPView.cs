using UnityEngine;

/// <summary>
/// Shows the Play Games canvas when a DownloadGPGS event fires.
/// </summary>
public class DownloadGPGPView : MonoBehaviour,IDownloadGPGSListener
{
    public CanvasGroup GpgscCanvas;
    
    // Start is called before the first frame update
    void Start()
    {
        Contexts.sharedInstance.core.CreateEntity().AddDownloadGPGSListener(this);
    }


    public void OnDownloadGPGS(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(GpgscCanvas);
    }
}
