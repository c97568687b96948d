/*
 * Seconds count that ChangeTurnWithChangeTurnTimerSystem grows; at one second it may press
 * change-turn.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class ChangeTurnTimerComponent : IComponent
{
    public float value;
}
