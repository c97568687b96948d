/*
 * Input-context flag; its Cleanup attribute destroys the entity carrying it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input, Cleanup(CleanupMode.DestroyEntity)]
public class FiveStarRateClickedComponent : IComponent
{
}
