/*
 * Unique field-less game-context flag; MatchFinishView is notified whenever it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Unique]
[Event(EventTarget.Any)]
public class MatchFinishComponent : IComponent
{
}
