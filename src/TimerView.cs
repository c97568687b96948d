/*
 * Shows the core timer as an integer. At Start it creates a core entity registered as a timer
 * listener, so each Timer change calls OnTimer. That entity is destroyed together with the view.
 */
using Entitas;
using TMPro;
using UnityEngine;

public class TimerView : MonoBehaviour, ITimerListener
{
    public TextMeshProUGUI timerText;

    // Start is called before the first frame update
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddTimerListener(this);
    }

    void OnDestroy()
    {
        // Destroying the listener entity stops timer events from reaching this view once it is
        // gone.
        listenerEntity.Destroy();
    }

    public void OnTimer(CoreEntity entity, float value)
    {
        // The cast truncates toward zero, so 12.9 shows 12 and 0.4 shows 0.
        timerText.text = ((int) value).ToString();
    }
}
