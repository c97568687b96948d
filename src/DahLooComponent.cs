/*
 * Unique game-context component holding a player ID; WinerView's OnDahLoo listener reacts whenever
 * it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
[Unique]
public class DahLooComponent : IComponent
{
    public int playerID;
}
