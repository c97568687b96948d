/*
 * Unique core event flag; listeners fire when it is added, then cleanup destroys its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class ConnectToGooglePleaseComponent : IComponent
{
}
