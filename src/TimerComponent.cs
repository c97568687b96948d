/*
 * Unique core-context timer value. The Any event attribute produces the ITimerListener that
 * TimerView implements.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core]
[Unique]
[Event(EventTarget.Any)]
public class TimerComponent : IComponent {
    public float value;
}
