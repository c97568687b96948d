/*
 * Unique core state enum for the player, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
[Core,Unique,Event(EventTarget.Any)]
public class MyStateComponent: IComponent
{
    public StatesEnum value;
}
