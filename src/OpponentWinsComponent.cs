/*
 * Unique core count of the opponent's wins, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class OpponentWinsComponent : IComponent
{
    public int value;
}
