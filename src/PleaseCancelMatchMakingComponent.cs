/*
 * Non-unique core request flag, announced to listeners and destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,
 Event(EventTarget.Any),
 Cleanup(CleanupMode.DestroyEntity)]
public class PleaseCancelMatchMakingComponent : IComponent
{
}
