/*
 * One-shot core flag announced to listeners, then its entity destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.DestroyEntity)]
public class YouGotAbandonComponent : IComponent {
}
