using Entitas;
using UnityEngine;
/// <summary>
/// The prohibitor object is shown while the opponent profile flag is set and hidden when it is
/// removed.
/// </summary>
public class OpponentPublicProfileView:MonoBehaviour,IOpponentProfilePublicListener,IOpponentProfilePublicRemovedListener
{
    public GameObject ProhibitorGameObject;
    void Start()
    {
        var e = Contexts.sharedInstance.core.CreateEntity();
        e.AddOpponentProfilePublicListener(this);
        e.AddOpponentProfilePublicRemovedListener(this);
    }
    public void OnOpponentProfilePublic(CoreEntity entity)
    {
        ProhibitorGameObject.SetActive(true);
    }

    public void OnOpponentProfilePublicRemoved(CoreEntity entity)
    {
        ProhibitorGameObject.SetActive(false);
    }
}
