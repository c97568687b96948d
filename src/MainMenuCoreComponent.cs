/*
 * Marks a unique core-context event flag that is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class MainMenuCoreComponent : IComponent {
}
