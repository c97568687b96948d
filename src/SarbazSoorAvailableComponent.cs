/*
 * Data-free flag component in the core context; only its presence matters.
 */
using Entitas;

[Core]
public class SarbazSoorAvailableComponent : IComponent
{
}
