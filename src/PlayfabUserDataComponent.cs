/*
 * Core-context component without fields; it marks entities by presence only.
 */
using Entitas;

[Core]
public class PlayfabUserDataComponent : IComponent
{
}
