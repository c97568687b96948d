/*
 * Core-context component with no fields; it marks an entity by presence.
 */
using Entitas;

[Core]
public class OnlinePlayerId : IComponent
{
}
