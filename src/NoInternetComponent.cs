/*
 * Unique core flag; Any listeners are told, then cleanup removes it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.RemoveComponent)]
public class NoInternetComponent : IComponent
{
}
