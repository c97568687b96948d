/*
 * Game flag component; entities carrying it are destroyed in the cleanup phase.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Cleanup(CleanupMode.DestroyEntity)]
public class LoserExitClickedComponent : IComponent
{
}
