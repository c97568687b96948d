/*
 * Core flag, not unique; the cleanup pass removes it from its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Cleanup(CleanupMode.RemoveComponent)]
public class RateFreeCoinComponent : IComponent
{
}
