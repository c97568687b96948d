/*
 * Core integer whose Any-target event tells listeners about each change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any)]
public class FreeCoinPanelPrizeForRateComponent : IComponent
{
    public int value;
}
