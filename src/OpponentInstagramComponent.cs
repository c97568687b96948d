/*
 * Unique core string for the opponent's Instagram entry, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class OpponentInstagramComponent: IComponent
{
   public string value;
}
