/*
 * Data-free game flag; systems react to its presence alone.
 */
using Entitas;

[Game]
public class SyncGold : IComponent
{
}
