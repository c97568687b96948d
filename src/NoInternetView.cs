using UnityEngine;

public class NoInternetView : MonoBehaviour, INoInternetListener
{
    public CanvasGroup panel;
    void Start()
    {
        Contexts.sharedInstance.core.CreateEntity().AddNoInternetListener(this);
    }

    public void OnNoInternet(CoreEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
