/*
 * Unique game-context component holding a player ID and a count; WinerView's OnHaftKhaj receives
 * both.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Event(EventTarget.Any)]
[Unique]
public class HaftKhajComponent : IComponent
{
    public int playerID;
    public int numberOfKhajs;
}
