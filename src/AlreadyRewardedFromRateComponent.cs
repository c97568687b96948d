/*
 * Core flag with no data; adding it notifies each AlreadyRewardedFromRate listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any)]
public class AlreadyRewardedFromRateComponent : IComponent
{
}
