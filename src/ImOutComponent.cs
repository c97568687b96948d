/*
 * Unique game-context component storing a player index; any-target event listeners are notified
 * when it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
[Event(EventTarget.Any)]
public class ImOutComponent : IComponent
{
    public int deserterPlayerIndex;
}
