/*
 * Unique game-context component holding a player ID; WinerView's OnDoLoo listener reacts whenever
 * it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
[Unique]
public class DoLooComponent : IComponent
{
    public int playerID;
}
