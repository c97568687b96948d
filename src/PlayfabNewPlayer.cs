/*
 * Core-context marker component; it carries no fields at all.
 */
using Entitas;

[Core]
public class PlayfabNewPlayer : IComponent
{
}
