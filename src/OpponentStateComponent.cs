/*
 * Unique core state enum for the opponent, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class OpponentStateComponent: IComponent
{
   public StatesEnum value;
}
