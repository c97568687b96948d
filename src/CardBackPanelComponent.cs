/*
 * Unique core flag; cleanup destroys its entity, so it marks only one pass.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class CardBackPanelComponent : IComponent
{
}
