/*
 * Displays the opponent's state as the label of the matching dropdown option, updated through a
 * listener entity created in Start.
 */
using Entitas;
using System;
using TMPro;
using UnityEngine;

public class OpponentStateView:MonoBehaviour,IOpponentStateListener
{
    public TextMeshProUGUI txt;
    public TMP_Dropdown Dropdown;
    public void OnOpponentState(CoreEntity entity, StatesEnum value)
    {
            // The enum value's index in Enum.GetValues picks the option, so the dropdown options
            // must follow that same order.
            txt.text = Dropdown.options[Array.IndexOf(Enum.GetValues(value.GetType()),value)].text;
    }

    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentStateListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }
}
