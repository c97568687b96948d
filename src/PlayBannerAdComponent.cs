/*
 * Unique core integer delay; its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique, Cleanup(CleanupMode.DestroyEntity)]
public class PlayBannerAdComponent : IComponent
{
    public int delay;
}
