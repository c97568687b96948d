/*
 * Writes the opponent's name into a text label whenever it changes. The listener entity is created
 * in Start and destroyed with the view.
 */
using Entitas;
using TMPro;
using UnityEngine;
public class OpponentNameView:MonoBehaviour, IOpponentNameListener
{
    public TextMeshProUGUI OpponentNameTextMeshProUgui;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentNameListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnOpponentName(CoreEntity entity, string value)
    {
        OpponentNameTextMeshProUgui.text = value;
    }
}
