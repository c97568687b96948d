/*
 * Unique core flag for the opponent's public profile, raising events when added and removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any),Event(EventTarget.Any,EventType.Removed)]
public class OpponentProfilePublicComponent: IComponent
{

}
