/*
 * Shows the own play-with-friend number as text. A listener entity created in Start receives each
 * change, and it is destroyed together with the view.
 */
using Entitas;
using TMPro;
using UnityEngine;
public class MyPlayWithFriendNumberView : MonoBehaviour, IMyPlayWithFriendNumberListener
{
    public TextMeshProUGUI txt;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMyPlayWithFriendNumberListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnMyPlayWithFriendNumber(CoreEntity entity, int number)
    {
        txt.text = number.ToString();
    }
}
