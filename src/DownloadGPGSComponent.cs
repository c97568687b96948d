/*
 * Core flag that notifies any listener, then is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class DownloadGPGSComponent : IComponent {
    
}
