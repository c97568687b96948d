/*
 * Single game-wide flag whose addition notifies every BattleFinish listener on any entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class BattleFinish : IComponent
{
}
