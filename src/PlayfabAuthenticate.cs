/*
 * Unique core flag; MyPlayFab sets it once title data has loaded.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class PlayfabAuthenticate : IComponent
{
}
