using Entitas;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Keeps the toggle in step with the public-profile flag, reading its current state at start in
/// case it was set before this view existed.
/// </summary>
public class MyPublicProfileView:MonoBehaviour,IMyProfilePublicListener,IMyProfilePublicRemovedListener
{
    public Toggle toggle;
    void Start()
    {
        var e = Contexts.sharedInstance.core.CreateEntity();
        e.AddMyProfilePublicListener(this);
        e.AddMyProfilePublicRemovedListener(this);
        toggle.isOn = Contexts.sharedInstance.core.isMyProfilePublic;
    }
    public void OnMyProfilePublic(CoreEntity entity)
    {
       toggle.isOn = true;
    }

    public void OnMyProfilePublicRemoved(CoreEntity entity)
    {
        toggle.isOn = false;
    }
}
