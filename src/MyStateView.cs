/*
 * Selects the dropdown entry matching the player's state whenever it changes, using a listener
 * entity created in Start.
 */
using Entitas;
using TMPro;
using UnityEngine;
using System;
public class MyStateView:MonoBehaviour,IMyStateListener
{
    public TMP_Dropdown dropDown;
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddMyStateListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
    }
    public void OnMyState(CoreEntity entity, StatesEnum value)
    {
        // The value's position in Enum.GetValues becomes the dropdown index, so the second value
        // returned selects option 1.
        dropDown.value = Array.IndexOf(Enum.GetValues(value.GetType()), value);
    }
}
