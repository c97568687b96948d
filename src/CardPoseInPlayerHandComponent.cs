/*
 * Hand slot of a card, sent to its own listener and removed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Self), Cleanup(CleanupMode.RemoveComponent)]

public class CardPoseInPlayerHandComponent : IComponent
{

public int pos;
}
