using UnityEngine;

/// <summary>
/// Opens its panel when a video ad could not be loaded.
/// </summary>
public class AdAlreadyBeinDownloadedView : MonoBehaviour, IAdAlreadyBeinDownloadedListener
{
    public CanvasGroup panel;
    CoreEntity adAlreadyBeinDownloadedEntity;
    void Start()
    {
        adAlreadyBeinDownloadedEntity = Contexts.sharedInstance.core.CreateEntity();
        adAlreadyBeinDownloadedEntity.AddAdAlreadyBeinDownloadedListener(this);
    }

    void OnDestroy()
    {
        adAlreadyBeinDownloadedEntity.Destroy();
    }

    public void OnAdAlreadyBeinDownloaded(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
