/*
 * Shows the prohibitor object when the opponent's public-profile flag is added and hides it when
 * the flag is removed. A single listener entity created in Start receives both events, and
 * OnDestroy destroys it so the view stops reacting.
 */
using Entitas;
using UnityEngine;
public class OpponentPublicProfileView:MonoBehaviour,IOpponentProfilePublicListener,IOpponentProfilePublicRemovedListener
{
    public GameObject ProhibitorGameObject;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentProfilePublicListener(this);
        listenerEntity.AddOpponentProfilePublicRemovedListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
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
