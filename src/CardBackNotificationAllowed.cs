/*
 * Unique core flag; its addition calls every CardBackNotificationAllowed listener, such as
 * CardBackNotificationView.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class CardBackNotificationAllowed : IComponent
{
}
