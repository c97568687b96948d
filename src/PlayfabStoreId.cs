/*
 * Marker shared by both game and core contexts, carrying no data.
 */
using Entitas;

[Game, Core]
public class PlayfabStoreId : IComponent
{
}
