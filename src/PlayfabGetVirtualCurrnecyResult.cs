/*
 * Game-context component with no fields; presence alone marks an entity.
 */
using Entitas;

[Game]
public class PlayfabGetVirtualCurrnecyResult : IComponent
{
}
