/*
 * Flag event component in the core context; cleanup destroys its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class AdAlreadyBeinDownloadedComponent : IComponent
{
}
