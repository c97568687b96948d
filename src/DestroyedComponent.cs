/*
 * Field-less game flag; GameEntity.isDestroyed attaches or detaches it.
 */
using Entitas;

[Game]
public class DestroyedComponent : IComponent
{
}
