/*
 * Unique core value for the own play-with-friend number, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class MyPlayWithFriendNumberComponent : IComponent
{
    public int number;
}
