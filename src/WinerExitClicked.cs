/*
 * Game-context flag component that is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
[Cleanup(CleanupMode.DestroyEntity)]
public class WinerExitClicked: IComponent {
}
