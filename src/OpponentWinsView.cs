/*
 * Writes the opponent's win count as text whenever it changes. A listener entity is created in
 * Start and destroyed with the view.
 */
using Entitas;
using TMPro;
using UnityEngine;
public class OpponentWinsView:MonoBehaviour,IOpponentWinsListener
{
    public TextMeshProUGUI OpponentWinTextMeshProUgui;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentWinsListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }

    public void OnOpponentWins(CoreEntity entity, int value)
    {
        OpponentWinTextMeshProUgui.text = value.ToString();
    }
}
