/*
 * Marks a unique game-context event flag that is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class MainMenuComponent : IComponent {
}
