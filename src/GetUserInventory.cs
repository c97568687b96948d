/*
 * Data-free game-context component; adding or removing it is the whole signal.
 */
using Entitas;

[Game]
public class GetUserInventory : IComponent
{
}
