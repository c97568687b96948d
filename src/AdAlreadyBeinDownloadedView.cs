using UnityEngine;

/// <summary>
/// Opens its panel when a video ad could not be loaded.
/// </summary>
public class AdAlreadyBeinDownloadedView : MonoBehaviour, IAdAlreadyBeinDownloadedListener
{
    public CanvasGroup panel;
    void Start()
    {
        CoreEntity adAlreadyBeinDownloadedEntity = Contexts.sharedInstance.core.CreateEntity();
        adAlreadyBeinDownloadedEntity.AddAdAlreadyBeinDownloadedListener(this);
    }

    public void OnAdAlreadyBeinDownloaded(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
