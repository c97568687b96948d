/*
 * Keeps a toggle in step with the own public-profile flag. It listens for the flag being both
 * added and removed through one listener entity, and that entity is destroyed with the view.
 */
using Entitas;
using UnityEngine;
using UnityEngine.UI;
public class MyPublicProfileView:MonoBehaviour,IMyProfilePublicListener,IMyProfilePublicRemovedListener
{
    public Toggle toggle;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMyProfilePublicListener(this);
        listenerEntity.AddMyProfilePublicRemovedListener(this);
        // Events fire only on later changes, so the toggle starts from the flag's current state.
        toggle.isOn = Contexts.sharedInstance.core.isMyProfilePublic;
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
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
