/*
 * Data-free game flag; its presence on an entity is the signal.
 */
using Entitas;

[Game]
public class WonByJackComponent : IComponent
{
}
