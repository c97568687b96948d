/*
 * Unique core value holding the friend's code, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class FriendPlayWithFriendNumberComponent : IComponent
{
    public int number;
}
