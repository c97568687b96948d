/*
 * Core-context component with no fields; presence alone marks an entity.
 */
using Entitas;

[Core]
public class PlayfabComponent : IComponent
{
}
