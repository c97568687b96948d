/*
 * Unique core string for the own Instagram entry, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class MyInstagramComponent: IComponent
{
    public string value;
}
