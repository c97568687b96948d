/*
 * Game-context marker component with no fields, matched only by presence on entities.
 */
using Entitas;

[Game]
public class GetUserData : IComponent
{
}
