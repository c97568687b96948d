/*
 * Core flag, not unique; cleanup destroys each entity carrying it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Cleanup(CleanupMode.DestroyEntity)]
public class PlayVideoAdComponent : IComponent
{
}
