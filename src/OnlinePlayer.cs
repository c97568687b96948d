/*
 * Entitas flag component with no data; events are generated for any entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any)]
public class OnlinePlayer : IComponent
{
}
