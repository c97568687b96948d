/*
 * Unique core flag set after sign-in, raising an event to any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any)]
public class GoogleAuthenticatedComponent : IComponent {
    
}
