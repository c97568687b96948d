/*
 * Flag for a middle-row card; both its adding and its removal notify that card's listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]

public class MidComponent : IComponent
{

}
