/*
 * Adds itself to the view service's listener list on Start; CreateListener does nothing unless a
 * subclass overrides it.
 */
using Entitas;
using UnityEngine;

public class SceneListener : MonoBehaviour, ISceneListener
{
    void Start()
    {
        Contexts.sharedInstance.meta.unityViewService.instance.SceneListenersList.Add(this);
    }

    public virtual void CreateListener()
    {
    }
}
